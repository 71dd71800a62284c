namespace AxU8TabPages
{
	/// <summary>
	/// Handler signature for the InvOther edit key press event.
	/// </summary>
	public delegate void __InvOther_EdtKeyPressEventHandler(object sender, __InvOther_EdtKeyPressEvent e);

	/// <summary>
	/// Mutable like __InvMPS_EdtKeyPressEvent: a handler may change fldName and keyAscii.
	/// </summary>
	public class __InvOther_EdtKeyPressEvent
	{
		public string fldName;
		
		public short keyAscii;
		
		public __InvOther_EdtKeyPressEvent(string fldName, short keyAscii)
		{
			this.fldName = fldName;
			this.keyAscii = keyAscii;
		}
	}

}
