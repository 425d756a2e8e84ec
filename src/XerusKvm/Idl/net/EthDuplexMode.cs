namespace Com.Jalsarix.XerusKvm.Idl.net
{
	/// <summary>
	/// Enum for the possible ethernet duplex configuration.
	/// </summary>
	public enum EthDuplexMode
	{
		/// <summary>
		/// Automatically detects the mode.
		/// </summary>
		DUPLEX_MODE_AUTO = 0,
		/// <summary>
		/// Half-duplex transmission.
		/// </summary>
		DUPLEX_MODE_HALF = 1,
		/// <summary>
		/// Full-duplex transmission.
		/// </summary>
		DUPLEX_MODE_FULL = 2
	}
}
