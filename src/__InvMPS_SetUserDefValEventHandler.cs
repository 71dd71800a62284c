/*
 * Declares the handler type for __InvMPS_SetUserDefValEvent notifications.
 */
namespace AxU8TabPages
{
	public delegate void __InvMPS_SetUserDefValEventHandler(object sender, __InvMPS_SetUserDefValEvent e);

}
