namespace Com.Jalsarix.XerusKvm.Idl.radm
{
	/// <summary>
	/// The power operation to be performed.
	/// </summary>
	public enum PowerOperation
	{
		/// <summary>
		/// Switch power off
		/// </summary>
		SWITCH_OFF = 0,
		/// <summary>
		/// Swtich power on
		/// </summary>
		SWITCH_ON = 1,
		/// <summary>
		/// Power cycle
		/// </summary>
		POWER_CYCLE = 2
	}
}
