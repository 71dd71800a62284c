/*
 * Declares the handler type for __InvMPS_GetRefEvent lookup notifications.
 */
namespace AxU8TabPages
{
	public delegate void __InvMPS_GetRefEventHandler(object sender, __InvMPS_GetRefEvent e);

}
