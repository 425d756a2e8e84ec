/*
 * Event type for an added role, registered as usermgmt.RoleAdded:1.0.0 under RoleEvent's type.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
namespace Com.Jalsarix.Idl.usermgmt {
    public class RoleAdded : RoleEvent {
        public RoleAdded(): base(){}
        public static new readonly TypeInfo typeInfo = new TypeInfo("usermgmt.RoleAdded:1.0.0", RoleEvent.typeInfo);
    }
}
