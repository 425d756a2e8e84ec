/*
 * SNMPv3 authentication hash choices, from MD5 at 0 up to SHA-512 at 5.
 */
namespace Com.Jalsarix.XerusKvm.Idl.usermgmt
{
	public enum SnmpV3AuthProto
	{
		MD5 = 0,
		SHA1 = 1,
		SHA224 = 2,
		SHA256 = 3,
		SHA384 = 4,
		SHA512 = 5
	}
}
