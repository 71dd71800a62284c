namespace AxU8TabPages
{
	/// <summary>
	/// Handler signature for the InvFree GetRef event.
	/// </summary>
	public delegate void __InvFree_GetRefEventHandler(object sender, __InvFree_GetRefEvent e);

	/// <summary>
	/// Mutable like __InvMPS_GetRefEvent: a lookup handler fills sCode, sName, sID and bReturn.
	/// </summary>
	public class __InvFree_GetRefEvent
	{
		public string tableName;
		
		public string refFld;
		
		public string sCode;
		
		public string sName;
		
		public bool bReturn;
		
		public object edt;
		
		public string sID;
		
		public __InvFree_GetRefEvent(string tableName, string refFld, string sCode, string sName, bool bReturn, object edt, string sID)
		{
			this.tableName = tableName;
			this.refFld = refFld;
			this.sCode = sCode;
			this.sName = sName;
			this.bReturn = bReturn;
			this.edt = edt;
			this.sID = sID;
		}
	}

}
