/*
 * Event type for a removed role, registered as usermgmt.RoleRemoved:1.0.0 under RoleEvent's type.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
namespace Com.Jalsarix.Idl.usermgmt {
    public class RoleRemoved : RoleEvent {
        public RoleRemoved(): base(){}
        public static new readonly TypeInfo typeInfo = new TypeInfo("usermgmt.RoleRemoved:1.0.0", RoleEvent.typeInfo);
    }
}
