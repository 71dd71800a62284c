namespace AxU8TabPages
{
	/// <summary>
	/// Handler signature for the InvFree GetInvData event.
	/// </summary>
	public delegate void __InvFree_GetInvDataEventHandler(object sender, __InvFree_GetInvDataEvent e);

}
