// Written for the SDK: powerlogic.Config:1.0.1, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.powerlogic {
    using System;
    public class Config_1_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Config_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Config_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Config_1_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Config_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("powerlogic.Config:1.0.1", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                return new Config_1_0_1.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Config_1_0_1.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Config_1_0_1.Settings { fields = json };
            }
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public Config_1_0_1.Settings oldSettings = new Config_1_0_1.Settings();
            public Config_1_0_1.Settings newSettings = new Config_1_0_1.Settings();

            public SettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("powerlogic.Config_1_0_1.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
