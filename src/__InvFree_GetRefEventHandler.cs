namespace AxU8TabPages
{
	/// <summary>
	/// Handler signature for the InvFree GetRef event.
	/// </summary>
	public delegate void __InvFree_GetRefEventHandler(object sender, __InvFree_GetRefEvent e);

}
