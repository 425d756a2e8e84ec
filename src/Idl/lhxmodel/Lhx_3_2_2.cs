// Written for the SDK: lhxmodel.Lhx:3.2.2, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.lhxmodel {
    using System;
    public class Lhx_3_2_2 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Lhx_3_2_2(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Lhx_3_2_2(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Lhx_3_2_2 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Lhx_3_2_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("lhxmodel.Lhx:3.2.2", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                return new Lhx_3_2_2.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Lhx_3_2_2.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Lhx_3_2_2.Settings { fields = json };
            }
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public Lhx_3_2_2.Settings oldSettings = new Lhx_3_2_2.Settings();
            public Lhx_3_2_2.Settings newSettings = new Lhx_3_2_2.Settings();

            public SettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("lhxmodel.Lhx_3_2_2.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
