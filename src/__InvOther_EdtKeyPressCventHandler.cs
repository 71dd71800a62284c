namespace AxU8TabPages
{
	/// <summary>
	/// Handler signature for the InvOther edit key press event.
	/// </summary>
	public delegate void __InvOther_EdtKeyPressEventHandler(object sender, __InvOther_EdtKeyPressEvent e);

}
