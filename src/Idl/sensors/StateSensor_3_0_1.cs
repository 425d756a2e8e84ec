// Written for the SDK: sensors.StateSensor 3.0.1; its State as a numeric Reading with an int value
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.sensors {
    using System;
    public class StateSensor_3_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public StateSensor_3_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public StateSensor_3_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static StateSensor_3_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new StateSensor_3_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The parent is null, so this TypeInfo chains to no base type.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.StateSensor:3.0.1", null);
        /// <summary>
        /// Holds one reading as a timestamp, an availability flag and an int value; all three are
        /// value types, so a clone shares nothing with its source.
        /// </summary>
        public class State : System.ICloneable {
            /// <summary>
            /// Zero ticks with DateTimeKind.Unspecified; ToUniversalTime in Encode treats that kind
            /// as local time, so the encoded seconds depend on the host time zone.
            /// </summary>
            public System.DateTime timestamp = new System.DateTime(0);
            public bool available = false;
            public int value = 0;

            public State() {
            }
            public object Clone() {
                return new StateSensor_3_0_1.State {
                    timestamp = this.timestamp, available = this.available, value = this.value
                };
            }
            /// <summary>
            /// Sends timestamp as whole seconds since the Unix epoch: UTC ticks minus epoch ticks,
            /// integer-divided by 10,000,000 ticks per second and truncated toward zero, so 90.7 s
            /// past the epoch goes out as 90.0.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return new LightJson.JsonObject {
                    ["timestamp"] = (double) ((timestamp.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks) / 10000000L), ["available"] = available, ["value"] = value
                };
            }
            /// <summary>
            /// Reverses Encode: seconds times 10,000,000 plus epoch ticks, tagged UTC, then
            /// converted to local time; 90 gives epoch plus 900,000,000 ticks, so a round trip
            /// drops sub-second parts and yields a Local-kind value.
            /// </summary>
            public static StateSensor_3_0_1.State Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new StateSensor_3_0_1.State {
                    timestamp = new System.DateTime((long) json["timestamp"] * 10000000L + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(), available = (bool) json["available"], value = (int) json["value"]
                };
            }
        }
        public class StateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Both states start as default State objects, so a new event has non-null oldState and
            /// newState until they are reassigned.
            /// </summary>
            public StateSensor_3_0_1.State oldState = new StateSensor_3_0_1.State();
            public StateSensor_3_0_1.State newState = new StateSensor_3_0_1.State();

            public StateChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.StateSensor_3_0_1.StateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
