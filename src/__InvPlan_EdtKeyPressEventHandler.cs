namespace AxU8TabPages
{
	/// <summary>
	/// Handler signature for the InvPlan edit key press event.
	/// </summary>
	public delegate void __InvPlan_EdtKeyPressEventHandler(object sender, __InvPlan_EdtKeyPressEvent e);

	/// <summary>
	/// Mutable like __InvMPS_EdtKeyPressEvent: a handler may change fldName and keyAscii.
	/// </summary>
	public class __InvPlan_EdtKeyPressEvent
	{
		public string fldName;
		
		public short keyAscii;
		
		public __InvPlan_EdtKeyPressEvent(string fldName, short keyAscii)
		{
			this.fldName = fldName;
			this.keyAscii = keyAscii;
		}
	}

}
