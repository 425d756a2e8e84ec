/*
 * Network interface kinds: Ethernet, wireless LAN, bridge and bond.
 */
namespace Com.Jalsarix.XerusKvm.Idl.net
{

	/// <summary>
	/// The interface type.
	/// </summary>
	public enum InterfaceType_2_0_0
	{
		ETHERNET = 0,
		WLAN = 1,
		BRIDGE = 2,
		BOND = 3
	}
}
