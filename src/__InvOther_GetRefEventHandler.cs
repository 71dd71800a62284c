/*
 * Declares the handler type and the mutable argument object for a lookup event. Fields are public,
 * so handlers write their results straight into the object the sender gave them.
 */
namespace AxU8TabPages
{
	public delegate void __InvOther_GetRefEventHandler(object sender, __InvOther_GetRefEvent e);

	/// <summary>
	/// Mutable like __InvMPS_GetRefEvent: a lookup handler fills sCode, sName, sID and bReturn.
	/// </summary>
	public class __InvOther_GetRefEvent
	{
		public string tableName;
		
		public string refFld;
		
		public string sCode;
		
		public string sName;
		
		public bool bReturn;
		
		public object edt;
		
		public string sID;
		
		/// <summary>
		/// Copies each of the seven arguments into the field with the same name. Nothing is
		/// checked, so null strings or a null edt pass through unchanged.
		/// </summary>
		public __InvOther_GetRefEvent(string tableName, string refFld, string sCode, string sName, bool bReturn, object edt, string sID)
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
