namespace Com.Jalsarix.XerusKvm.Idl.net
{
	/// <summary>
	/// Enum for the EAP authentication status.
	/// </summary>
	public enum EapStatus
	{
		/// <summary>
		/// EAP authentication is disabled.
		/// </summary>
		EAP_STATUS_DISABLED = 0,
		/// <summary>
		/// No valid EAP authentication status available.
		/// </summary>
		EAP_STATUS_PENDING = 1,
		/// <summary>
		/// EAP authentication is failed.
		/// </summary>
		EAP_STATUS_FAILED = 2,
		/// <summary>
		/// EAP authentication succeded.
		/// </summary>
		EAP_STATUS_SUCCESS = 3
	}
}
