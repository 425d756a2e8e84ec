namespace Com.Jalsarix.XerusKvm.Idl.security
{
	/// <summary>
	/// Role based access control policy.
	/// </summary>
	public enum RoleAccessPolicy
	{
		/// <summary>
		/// Only explicitly allowed roles are granted access.
		/// </summary>
		ALLOW = 0,
		/// <summary>
		/// Only explicitly denied roles are denied access.
		/// </summary>
		DENY = 1
	}
}
