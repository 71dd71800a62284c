namespace AxU8TabPages
{
	/// <summary>
	/// Handler signature for the InvFree GetNum event.
	/// </summary>
	public delegate void __InvFree_GetNumEventHandler(object sender, __InvFree_GetNumEvent e);

}
