/*
 * Event type registered as usermgmt.RoleRemoved 1.0.0, with RoleEvent's type info as parent.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;
namespace Com.Jalsarix.XerusKvm.Idl.usermgmt
{
    public class RoleRemoved : RoleEvent
    {
        public static readonly TypeInfo typeInfo = new TypeInfo("usermgmt.RoleRemoved:1.0.0", RoleEvent.typeInfo);

        public RoleRemoved()
        {
        }
    }
}
