namespace AxU8TabPages
{
	/// <summary>
	/// Handler signature for the InvPlan edit key press event.
	/// </summary>
	public delegate void __InvPlan_EdtKeyPressEventHandler(object sender, __InvPlan_EdtKeyPressEvent e);

}
