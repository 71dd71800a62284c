namespace AxU8TabPages
{
	/// <summary>
	/// Handler signature for the InvFree edit key press event.
	/// </summary>
	public delegate void __InvFree_EdtKeyPressEventHandler(object sender, __InvFree_EdtKeyPressEvent e);

	/// <summary>
	/// Mutable like __InvMPS_EdtKeyPressEvent: a handler may change fldName and keyAscii.
	/// </summary>
	public class __InvFree_EdtKeyPressEvent
	{
		public string fldName;
		
		public short keyAscii;
		
		public __InvFree_EdtKeyPressEvent(string fldName, short keyAscii)
		{
			this.fldName = fldName;
			this.keyAscii = keyAscii;
		}
	}

}
