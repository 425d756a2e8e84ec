// Written for the SDK: webcam.Webcam 2.0.1 with only what the files use (constructors, StaticCast, typeInfo and the settings event that JsonRpc/webcam/Webcam_2_0_1 encodes and decodes).
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.webcam {
    public class Webcam_2_0_1 : ObjectProxy {
        public Webcam_2_0_1(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }
        public Webcam_2_0_1(Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static new Webcam_2_0_1 StaticCast(ObjectProxy proxy) {
            return proxy == null ? null : new Webcam_2_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static new readonly TypeInfo typeInfo = new TypeInfo("webcam.Webcam:2.0.1", null);

        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public new static readonly TypeInfo typeInfo = new TypeInfo("webcam.Webcam_2_0_1.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            public Settings_2_0_0 oldSettings = new Settings_2_0_0();
            public Settings_2_0_0 newSettings = new Settings_2_0_0();
        }
    }
}
