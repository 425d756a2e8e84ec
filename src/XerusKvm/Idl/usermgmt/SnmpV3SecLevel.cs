/*
 * SNMPv3 security levels, rising from no authentication or privacy to both.
 */
namespace Com.Jalsarix.XerusKvm.Idl.usermgmt
{
	public enum SnmpV3SecLevel
	{
		NO_AUTH_NO_PRIV = 0,
		AUTH_NO_PRIV = 1,
		AUTH_PRIV = 2
	}
}
