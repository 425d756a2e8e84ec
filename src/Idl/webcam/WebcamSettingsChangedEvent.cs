// Written for the SDK: webcam.WebcamSettingsChangedEvent with the fields its codec reads and writes.
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.webcam {
    public class WebcamSettingsChangedEvent : WebcamEvent {
        public new static readonly TypeInfo typeInfo = new TypeInfo("webcam.WebcamSettingsChangedEvent:1.0.0", WebcamEvent.typeInfo);
        public string username = "";
        public Settings_2_0_0 oldSettings = new Settings_2_0_0();
        public Settings_2_0_0 newSettings = new Settings_2_0_0();
    }
}
