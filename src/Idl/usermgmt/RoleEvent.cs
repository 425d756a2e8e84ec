// Written for the SDK: usermgmt.RoleEvent, as on the KVM side
namespace Com.Jalsarix.Idl.usermgmt {
    public class RoleEvent : Com.Jalsarix.Idl._event.UserEvent {
        public string rolename = "";

        public RoleEvent() {
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("usermgmt.RoleEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
    }
}
