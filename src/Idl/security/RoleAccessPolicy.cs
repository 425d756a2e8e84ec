// Written for the SDK: security.RoleAccessPolicy, with the values the KVM side's enum of that name lists
namespace Com.Jalsarix.Idl.security {
    public enum RoleAccessPolicy {
        ALLOW = 0,
        DENY = 1
    }
}
