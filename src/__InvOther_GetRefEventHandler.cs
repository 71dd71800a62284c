namespace AxU8TabPages
{
	/// <summary>
	/// Handler signature for the InvOther GetRef event.
	/// </summary>
	public delegate void __InvOther_GetRefEventHandler(object sender, __InvOther_GetRefEvent e);

}
