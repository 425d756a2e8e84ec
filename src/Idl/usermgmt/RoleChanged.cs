// Written for the SDK: usermgmt.RoleChanged, the role's info before and after, as its codec reads it
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.usermgmt {
    public class RoleChanged : RoleEvent {
        public Role.Info oldSettings = new Role.Info();
        public Role.Info newSettings = new Role.Info();

        public RoleChanged() {
        }
        public static readonly new TypeInfo typeInfo = new TypeInfo("usermgmt.RoleChanged:1.0.0", RoleEvent.typeInfo);
    }
}
