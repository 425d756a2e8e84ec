// Written for the SDK: sensors.AlertedSensorManager:1.0.6, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.sensors {
    using System;
    /// <summary>
    /// Proxy for the 1.0.6 manager with two struct types and two event types nested inside; both
    /// events report counts as a SensorCounts.
    /// </summary>
    public class AlertedSensorManager_1_0_6 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public AlertedSensorManager_1_0_6(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Falls back to this class's typeInfo when no type info is given.
        /// </summary>
        public AlertedSensorManager_1_0_6(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static AlertedSensorManager_1_0_6 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // A null proxy yields null; otherwise the new proxy shares the agent and rid and keeps
            // the source's StaticTypeInfo.
            return proxy == null ? null : new AlertedSensorManager_1_0_6(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.AlertedSensorManager:1.0.6", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class SensorCounts : System.ICloneable {
            /// <summary>
            /// Starts empty, so Encode on a new SensorCounts returns {}.
            /// </summary>
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public SensorCounts() {
            }
            public object Clone() {
                // Shares the JsonObject with the original instead of copying it, so a change
                // through one shows in the other.
                return new AlertedSensorManager_1_0_6.SensorCounts { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Returns the stored object itself; changing it changes this instance.
                return fields;
            }
            public static AlertedSensorManager_1_0_6.SensorCounts Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // Stores json as passed; null leaves fields null, and Encode then returns null.
                return new AlertedSensorManager_1_0_6.SensorCounts { fields = json };
            }
        }
        public class MonitoredSensorsChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Defaults to an empty SensorCounts, so counts is never null on a freshly built event.
            /// </summary>
            public AlertedSensorManager_1_0_6.SensorCounts counts = new AlertedSensorManager_1_0_6.SensorCounts();

            public MonitoredSensorsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.AlertedSensorManager_1_0_6.MonitoredSensorsChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class SensorData : System.ICloneable {
            /// <summary>
            /// Empty object by default, so a new SensorData encodes as {}.
            /// </summary>
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public SensorData() {
            }
            public object Clone() {
                // Clone and original end up sharing one JsonObject.
                return new AlertedSensorManager_1_0_6.SensorData { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Gives out the stored object, so edits to the result reach this instance.
                return fields;
            }
            public static AlertedSensorManager_1_0_6.SensorData Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // Keeps json as given, including null, in which case Encode also returns null.
                return new AlertedSensorManager_1_0_6.SensorData { fields = json };
            }
        }
        public class AlertedSensorsChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Starts as an empty SensorCounts like the one in MonitoredSensorsChangedEvent.
            /// </summary>
            public AlertedSensorManager_1_0_6.SensorCounts counts = new AlertedSensorManager_1_0_6.SensorCounts();
            /// <summary>
            /// Declared as IEnumerable but starts as an empty List, so a fresh event enumerates no
            /// changed sensors.
            /// </summary>
            public System.Collections.Generic.IEnumerable<AlertedSensorManager_1_0_6.SensorData> changedSensors = new System.Collections.Generic.List<AlertedSensorManager_1_0_6.SensorData>();
            /// <summary>
            /// Holds Sensor_4_0_8 proxies rather than SensorData; it also starts as an empty List,
            /// so nothing is enumerated until it is set.
            /// </summary>
            public System.Collections.Generic.IEnumerable<Com.Jalsarix.Idl.sensors.Sensor_4_0_8> removedSensors = new System.Collections.Generic.List<Com.Jalsarix.Idl.sensors.Sensor_4_0_8>();

            public AlertedSensorsChangedEvent() {
            }
            /// <summary>
            /// Parent is Event.typeInfo, placing this event type under Event.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.AlertedSensorManager_1_0_6.AlertedSensorsChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
