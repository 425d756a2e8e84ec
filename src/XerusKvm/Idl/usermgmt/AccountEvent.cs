/*
 * Defines an account event that adds a user name to the base user event, with its own type
 * identifier.
 */
using System.Reflection;

namespace Com.Jalsarix.XerusKvm.Idl.usermgmt {
    public class AccountEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
        public  string username = "";

        /// <summary>
        /// Hides the inherited static typeInfo; the base event's typeInfo is passed as the second
        /// argument.
        /// </summary>
        public readonly new static TypeInfo typeInfo = new TypeInfo("usermgmt.AccountEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);

    }
}
