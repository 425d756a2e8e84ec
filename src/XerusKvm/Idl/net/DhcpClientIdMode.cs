/*
 * Source of the DHCP client identifier: the serial number or the MAC address.
 */
namespace Com.Jalsarix.XerusKvm.Idl.net
{
	public enum DhcpClientIdMode
	{
		SERIAL_NUMBER = 0,
		/// <summary>
		/// REQUIRED: devices to use the primary network advertisement Interface ethX provided MAC.
		/// </summary>
		MAC_ADDRESS = 1
	}
}
