// Written for the SDK: security.SSHKeyFingerprintType, with the values the KVM side's enum of that name lists
namespace Com.Jalsarix.Idl.security {
    public enum SSHKeyFingerprintType {
        SSH_KEY_FPRINT_TYPE_MD5_HEX = 0,
        SSH_KEY_FPRINT_TYPE_SHA256_BASE64 = 1,
        SSH_KEY_FPRINT_TYPE_UNKNOWN = 2
    }
}
