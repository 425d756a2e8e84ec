// Written for the SDK: pdumodel.PowerMeter 1.1.2, with the types that its users and codecs read
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class PowerMeter_1_1_2 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public PowerMeter_1_1_2(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public PowerMeter_1_1_2(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static PowerMeter_1_1_2 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new PowerMeter_1_1_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.PowerMeter:1.1.2", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                return new PowerMeter_1_1_2.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static PowerMeter_1_1_2.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new PowerMeter_1_1_2.Settings { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class EnergyPulseSettings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public EnergyPulseSettings() {
            }
            public object Clone() {
                return new PowerMeter_1_1_2.EnergyPulseSettings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static PowerMeter_1_1_2.EnergyPulseSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new PowerMeter_1_1_2.EnergyPulseSettings { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Config : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Config() {
            }
            public object Clone() {
                return new PowerMeter_1_1_2.Config { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static PowerMeter_1_1_2.Config Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new PowerMeter_1_1_2.Config { fields = json };
            }
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public PowerMeter_1_1_2.Settings oldSettings = new PowerMeter_1_1_2.Settings();
            public PowerMeter_1_1_2.Settings newSettings = new PowerMeter_1_1_2.Settings();

            public SettingsChangedEvent() {
            }
            public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.PowerMeter_1_1_2.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class EnergyPulseSettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public PowerMeter_1_1_2.EnergyPulseSettings oldSettings = new PowerMeter_1_1_2.EnergyPulseSettings();
            public PowerMeter_1_1_2.EnergyPulseSettings newSettings = new PowerMeter_1_1_2.EnergyPulseSettings();

            public EnergyPulseSettingsChangedEvent() {
            }
            public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.PowerMeter_1_1_2.EnergyPulseSettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
