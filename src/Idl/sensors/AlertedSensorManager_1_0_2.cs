// Written for the SDK: sensors.AlertedSensorManager:1.0.2, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.sensors {
    using System;
    public class AlertedSensorManager_1_0_2 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public AlertedSensorManager_1_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// When no type info is passed, the proxy gets this class's 1.0.2 typeInfo.
        /// </summary>
        public AlertedSensorManager_1_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static AlertedSensorManager_1_0_2 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Null gives null; any other proxy is rewrapped on the same agent and rid, carrying
            // its StaticTypeInfo rather than typeInfo.
            return proxy == null ? null : new AlertedSensorManager_1_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.AlertedSensorManager:1.0.2", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class SensorCounts : System.ICloneable {
            /// <summary>
            /// Initialised to an empty object, so a SensorCounts built with new encodes as {}.
            /// </summary>
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public SensorCounts() {
            }
            public object Clone() {
                // The new instance points at the same JsonObject as this one, so edits through the
                // clone also change the original.
                return new AlertedSensorManager_1_0_2.SensorCounts { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Hands out the stored object, not a copy; changes to it alter this instance.
                return fields;
            }
            public static AlertedSensorManager_1_0_2.SensorCounts Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // Keeps json exactly as passed; with null, fields becomes null and Encode returns
                // null.
                return new AlertedSensorManager_1_0_2.SensorCounts { fields = json };
            }
        }
        public class MonitoredSensorsChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Set to an empty SensorCounts so counts holds a value before any decoding fills it.
            /// </summary>
            public AlertedSensorManager_1_0_2.SensorCounts counts = new AlertedSensorManager_1_0_2.SensorCounts();

            public MonitoredSensorsChangedEvent() {
            }
            /// <summary>
            /// Names Event.typeInfo as parent, linking this event type to the base Event.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.AlertedSensorManager_1_0_2.MonitoredSensorsChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
