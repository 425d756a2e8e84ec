namespace Com.Jalsarix.XerusKvm.Idl.net
{

	/// <summary>
	/// Inner EAP authentication methods enum.
	/// </summary>
	public enum EapInnerAuthMethod_2_0_0
	{
		/// <summary>
		/// EAP MSCHAPv2 Method
		/// </summary>
		INNER_EAP_MSCHAPv2 = 0,
		/// <summary>
		/// EAP TLS Method
		/// </summary>
		INNER_EAP_TLS = 1
	}
}
