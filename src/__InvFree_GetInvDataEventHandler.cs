namespace AxU8TabPages
{
	/// <summary>
	/// Handler signature for the InvFree GetInvData event.
	/// </summary>
	public delegate void __InvFree_GetInvDataEventHandler(object sender, __InvFree_GetInvDataEvent e);

	/// <summary>
	/// Handlers set sXml to hand the inventory data back to the control.
	/// </summary>
	public class __InvFree_GetInvDataEvent
	{
		public string sXml;
		
		public __InvFree_GetInvDataEvent(string sXml)
		{
			this.sXml = sXml;
		}
	}

}
