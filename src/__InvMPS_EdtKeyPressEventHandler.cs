/*
 * Declares the handler type for __InvMPS_EdtKeyPressEvent notifications.
 */
namespace AxU8TabPages
{
	public delegate void __InvMPS_EdtKeyPressEventHandler(object sender, __InvMPS_EdtKeyPressEvent e);

}
