/*
 * Event carrying the password settings before and after a change; its type info gives it a
 * versioned name and links it to the user event type info.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.security {
    public class PasswordSettingsChanged : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
        public static readonly TypeInfo typeInfo = new TypeInfo("security.PasswordSettingsChanged:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);

        public PasswordSettings oldSettings = new PasswordSettings();
        public PasswordSettings newSettings = new PasswordSettings();
        public PasswordSettingsChanged() {
        }
    }
}
