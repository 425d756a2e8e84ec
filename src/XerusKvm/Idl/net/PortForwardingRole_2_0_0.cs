namespace Com.Jalsarix.XerusKvm.Idl.net
{
	/// <summary>
	/// Inner Interface Port Forwarding Role.
	/// </summary>
	public enum PortForwardingRole_2_0_0
	{
		/// <summary>
		/// Primary unit: provide ports and handle connections
		/// </summary>
		PRIMARY_UNIT = 0,
		/// <summary>
		/// Expansion unit: use ports of primary unit
		/// </summary>
		EXPANSION_UNIT = 1
	}
}
