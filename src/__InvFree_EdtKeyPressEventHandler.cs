namespace AxU8TabPages
{
	/// <summary>
	/// Handler signature for the InvFree edit key press event.
	/// </summary>
	public delegate void __InvFree_EdtKeyPressEventHandler(object sender, __InvFree_EdtKeyPressEvent e);

}
