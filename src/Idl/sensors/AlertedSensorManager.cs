// Written for the SDK: sensors.AlertedSensorManager:1.0.0, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.sensors {
    using System;
    public class AlertedSensorManager : Com.Jalsarix.JsonRpc.ObjectProxy {
        public AlertedSensorManager(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public AlertedSensorManager(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static AlertedSensorManager StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new AlertedSensorManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.AlertedSensorManager:1.0.0", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class SensorCounts : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public SensorCounts() {
            }
            public object Clone() {
                return new AlertedSensorManager.SensorCounts { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static AlertedSensorManager.SensorCounts Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new AlertedSensorManager.SensorCounts { fields = json };
            }
        }
        public class MonitoredSensorsChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public AlertedSensorManager.SensorCounts counts = new AlertedSensorManager.SensorCounts();

            public MonitoredSensorsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.AlertedSensorManager.MonitoredSensorsChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
