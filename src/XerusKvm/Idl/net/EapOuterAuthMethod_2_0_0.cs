namespace Com.Jalsarix.XerusKvm.Idl.net
{

	/// <summary>
	/// Outer EAP authentication methods enum.
	/// </summary>
	public enum EapOuterAuthMethod_2_0_0
	{
		/// <summary>
		/// EAP PEAP Method
		/// </summary>
		EAP_PEAP = 0,
		/// <summary>
		/// EAP TLS Method
		/// </summary>
		EAP_TLS = 1
	}
}
