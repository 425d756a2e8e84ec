// Written for the SDK: pdumodel.PowerMeter:1.0.0, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class PowerMeter : Com.Jalsarix.JsonRpc.ObjectProxy {
        public PowerMeter(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public PowerMeter(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static PowerMeter StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new PowerMeter(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.PowerMeter:1.0.0", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Config : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Config() {
            }
            public object Clone() {
                return new PowerMeter.Config { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static PowerMeter.Config Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new PowerMeter.Config { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                return new PowerMeter.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static PowerMeter.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new PowerMeter.Settings { fields = json };
            }
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public PowerMeter.Settings oldSettings = new PowerMeter.Settings();
            public PowerMeter.Settings newSettings = new PowerMeter.Settings();

            public SettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.PowerMeter.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
