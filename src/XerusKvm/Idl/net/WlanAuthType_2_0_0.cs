namespace Com.Jalsarix.XerusKvm.Idl.net
{
	/// <summary>
	/// Enum for the wlan authentication types.
	/// </summary>
	public enum WlanAuthType_2_0_0
	{
		/// <summary>
		/// No authentication.
		/// </summary>
		WLAN_AUTH_NONE = 0,
		/// <summary>
		/// PSK authentication type.
		/// </summary>
		WLAN_AUTH_PSK = 1,
		/// <summary>
		/// EAP authentication type.
		/// </summary>
		WLAN_AUTH_EAP = 2
	}
}
