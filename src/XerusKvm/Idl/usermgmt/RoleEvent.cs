/*
 * User event that adds the affected role's name, empty by default, with type info chained to
 * UserEvent's type info as parent.
 */
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
namespace Com.Jalsarix.XerusKvm.Idl.usermgmt {
    public class RoleEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
        public string rolename = "";

        public RoleEvent() {}

        public new static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.RoleEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
    }

}
