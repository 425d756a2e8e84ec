/*
 * SNMPv3 privacy ciphers, with DES at 0 and then AES variants up to 5.
 */
namespace Com.Jalsarix.XerusKvm.Idl.usermgmt
{
	public enum SnmpV3PrivProto
	{
		DES = 0,
		AES128 = 1,
		AES192 = 2,
		AES256 = 3,
		AES192_3DES = 4,
		AES256_3DES = 5
	}
}
