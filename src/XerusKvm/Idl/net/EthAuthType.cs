namespace Com.Jalsarix.XerusKvm.Idl.net
{
	/// <summary>
	/// Enum for the ethernet authentication types.
	/// </summary>
	public enum EthAuthType
	{
		/// <summary>
		/// No ethernet authentication.
		/// </summary>
		ETH_AUTH_NONE = 0,
		/// <summary>
		/// EAP ethernet authentication type.
		/// </summary>
		ETH_AUTH_EAP = 1
	}
}
