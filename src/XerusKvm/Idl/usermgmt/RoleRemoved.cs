/*
 * Event type for a removed role; it adds nothing to RoleEvent except its own type info, with
 * RoleEvent's as parent.
 */
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;


namespace Com.Jalsarix.XerusKvm.Idl.
usermgmt
{
    /// <summary>
    /// Role removed event instance
    /// </summary>
    public class RoleRemoved : RoleEvent
    {
        public RoleRemoved() {}

        public static readonly new TypeInfo typeInfo = new TypeInfo("usermgmt.RoleRemoved:1.0.0",RoleEvent.typeInfo);
    }
}
