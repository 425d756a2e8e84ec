/*
 * Defines security enums for firewall policies, role access policies, SSH host key types and SSH
 * key fingerprint formats, each with explicit integer values.
 */
namespace Com.Jalsarix.XerusKvm.Idl.security
{
#pragma warning disable 1591


public enum IpfwPolicy
{
   ACCEPT = 0,
   DROP = 1,
   REJECT = 2,
}

public enum RoleAccessPolicy
{
   ALLOW = 0,
   DENY = 1,
}

public enum SSHHostKeyType_2_0_0
{
   SSH_HOST_KEY_TYPE_RSA = 0,
   SSH_HOST_KEY_TYPE_ECDSA = 1,
   SSH_HOST_KEY_TYPE_ED25519 = 2,
}

/// <summary>
/// UNKNOWN is 2 rather than 0, so an unset fingerprint type reads as MD5_HEX, not as unknown.
/// </summary>
public enum SSHKeyFingerprintType
{
   SSH_KEY_FPRINT_TYPE_MD5_HEX = 0,
   SSH_KEY_FPRINT_TYPE_SHA256_BASE64 = 1,
   SSH_KEY_FPRINT_TYPE_UNKNOWN = 2,
}

#pragma warning restore 1591
}
