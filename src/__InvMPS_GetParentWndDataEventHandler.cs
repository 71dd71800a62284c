/*
 * Declares the handler type for __InvMPS_GetParentWndDataEvent notifications.
 */
namespace AxU8TabPages
{
	public delegate void __InvMPS_GetParentWndDataEventHandler(object sender, __InvMPS_GetParentWndDataEvent e);

}
