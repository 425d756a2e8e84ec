/*
 * SSH host key algorithms: RSA is 0, ECDSA is 1 and Ed25519 is 2.
 */
namespace Com.Jalsarix.XerusKvm.Idl.security
{
	/// <summary>
	/// The used SSH host key types.
	/// </summary>
	public enum SSHHostKeyType_2_0_0
	{
		SSH_HOST_KEY_TYPE_RSA = 0,
		SSH_HOST_KEY_TYPE_ECDSA = 1,
		SSH_HOST_KEY_TYPE_ED25519 = 2
	}
}
