/*
 * How an interface gets its IP address: static, DHCP or automatic.
 */
namespace Com.Jalsarix.XerusKvm.Idl.net
{
	/// <summary>
	/// The method used to configure an IP address.
	/// </summary>
	public enum IpConfigMethod
	{
		STATIC = 0,
		DHCP = 1,
		AUTO = 2
	}
}
