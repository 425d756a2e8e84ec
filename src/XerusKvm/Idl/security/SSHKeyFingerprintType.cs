/*
 * SSH key fingerprint formats: MD5 in hex, SHA-256 in Base64, and unknown, which is coded last as
 * 2.
 */
namespace Com.Jalsarix.XerusKvm.Idl.security
{
	/// <summary>
	/// The used SSH Key Fingerprints types.
	/// </summary>
	public enum SSHKeyFingerprintType
	{
		SSH_KEY_FPRINT_TYPE_MD5_HEX = 0,
		SSH_KEY_FPRINT_TYPE_SHA256_BASE64 = 1,
		SSH_KEY_FPRINT_TYPE_UNKNOWN = 2
	}
}
