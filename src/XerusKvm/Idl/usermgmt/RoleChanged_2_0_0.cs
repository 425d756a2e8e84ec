/*
 * Event type for a role whose settings changed, carrying the role's info before and after; both
 * fields start as new Role_2_0_0.Info objects until filled.
 */
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.usermgmt {
    /// <summary>
    /// Settings of a role have been changed
    /// </summary>
    public class RoleChanged_2_0_0 : RoleEvent {
        /// <summary>
        /// Old settings
        /// </summary>
        public Role_2_0_0.Info oldSettings = new Role_2_0_0.Info();

        /// <summary>
        /// New settings
        /// </summary>
        public Role_2_0_0.Info newSettings = new Role_2_0_0.Info();

        public RoleChanged_2_0_0() {}

        /// <summary>
        /// Parent type info is RoleEvent's, linking this event under it.
        /// </summary>
        public static readonly new TypeInfo typeInfo = new TypeInfo("usermgmt.RoleChanged:2.0.0", RoleEvent.typeInfo);
    }
}
