// Written for the SDK: security.PasswordSettingsChanged, the settings before and after, as its codec reads them
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.security {
    public class PasswordSettingsChanged : Com.Jalsarix.Idl._event.UserEvent {
        public PasswordSettings oldSettings = new PasswordSettings();
        public PasswordSettings newSettings = new PasswordSettings();

        public PasswordSettingsChanged() {
        }
        public static readonly new TypeInfo typeInfo = new TypeInfo("security.PasswordSettingsChanged:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
    }
}
