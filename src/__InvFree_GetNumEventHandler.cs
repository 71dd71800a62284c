namespace AxU8TabPages
{
	/// <summary>
	/// Handler signature for the InvFree GetNum event.
	/// </summary>
	public delegate void __InvFree_GetNumEventHandler(object sender, __InvFree_GetNumEvent e);

	/// <summary>
	/// Carries the five values of GetNum, in the order of AxInvPeriod.GetNum; a handler may change them.
	/// </summary>
	public class __InvFree_GetNumEvent
	{
		public string val;
		
		public short bigM;
		
		public short bigD;
		
		public short smallM;
		
		public short smallD;
		
		public __InvFree_GetNumEvent(string val, short bigM, short bigD, short smallM, short smallD)
		{
			this.val = val;
			this.bigM = bigM;
			this.bigD = bigD;
			this.smallM = smallM;
			this.smallD = smallD;
		}
	}

}
