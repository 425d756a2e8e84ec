// Written for the SDK: sensors.Logger:2.1.4, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.sensors {
    using System;
    public class Logger_2_1_4 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Logger_2_1_4(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Logger_2_1_4(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Logger_2_1_4 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Logger_2_1_4(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.Logger:2.1.4", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                return new Logger_2_1_4.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Logger_2_1_4.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Logger_2_1_4.Settings { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class SensorSet : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public SensorSet() {
            }
            public object Clone() {
                return new Logger_2_1_4.SensorSet { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Logger_2_1_4.SensorSet Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Logger_2_1_4.SensorSet { fields = json };
            }
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public Logger_2_1_4.Settings oldSettings = new Logger_2_1_4.Settings();
            public Logger_2_1_4.Settings newSettings = new Logger_2_1_4.Settings();

            public SettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.Logger_2_1_4.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class LoggedSensorsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public Logger_2_1_4.SensorSet oldSensors = new Logger_2_1_4.SensorSet();
            public Logger_2_1_4.SensorSet newSensors = new Logger_2_1_4.SensorSet();

            public LoggedSensorsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.Logger_2_1_4.LoggedSensorsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
