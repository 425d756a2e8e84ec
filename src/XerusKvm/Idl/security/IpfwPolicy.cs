namespace Com.Jalsarix.XerusKvm.Idl.security
{
	/// <summary>
	/// Policies for a firewall rule
	/// </summary>
	public enum IpfwPolicy
	{
		/// <summary>
		/// Access according to the rule will be granted.
		/// </summary>
		ACCEPT = 0,
		/// <summary>
		/// Access according to the rule will be denied, but no return packet will be sent.
		/// </summary>
		DROP = 1,
		/// <summary>
		/// Access according to the rule will be denied and a return packet will be sent.
		/// </summary>
		REJECT = 2
	}
}
