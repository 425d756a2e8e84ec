/*
 * Wireless security protocols. WPA2 is the only member and has the value 0.
 */
namespace Com.Jalsarix.XerusKvm.Idl.net
{
	/// <summary>
	/// Enum for the possible security protocols of the wireless network.
	/// </summary>
	public enum WlanSecProtocol
	{
		WPA2 = 0
	}
}
