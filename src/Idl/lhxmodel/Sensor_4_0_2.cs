// Written for the SDK: lhxmodel.Sensor:4.0.2, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.lhxmodel {
    using System;
    /// <summary>
    /// Wraps an agent and a resource id as a proxy for lhxmodel.Sensor:4.0.2; beyond StaticCast and
    /// the two constructors it declares no methods.
    /// </summary>
    public class Sensor_4_0_2 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Sensor_4_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Sensor_4_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// For example, StaticCast(null) gives null, and a proxy p gives a new Sensor_4_0_2 built
        /// from p.Agent, p.Rid and p.StaticTypeInfo.
        /// </summary>
        public static Sensor_4_0_2 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Sensor_4_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The null second argument gives this type no parent, while each nested event below names
        /// idl.Event.typeInfo as its parent.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("lhxmodel.Sensor:4.0.2", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Reading : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Reading() {
            }
            /// <summary>
            /// Only the reference is copied, so the clone and the original share one JsonObject.
            /// </summary>
            public object Clone() {
                return new Sensor_4_0_2.Reading { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            /// <summary>
            /// Stores json exactly as given; the agent goes unused.
            /// </summary>
            public static Sensor_4_0_2.Reading Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Sensor_4_0_2.Reading { fields = json };
            }
        }
        public class ReadingChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public Sensor_4_0_2.Reading newReading = new Sensor_4_0_2.Reading();

            public ReadingChangedEvent() {
            }
            /// <summary>
            /// The event type is named under Sensor_4_0_2 with its own version 1.0.0, apart from
            /// the 4.0.2 of the proxy type.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("lhxmodel.Sensor_4_0_2.ReadingChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class StateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public Sensor_4_0_2.Reading oldReading = new Sensor_4_0_2.Reading();
            public Sensor_4_0_2.Reading newReading = new Sensor_4_0_2.Reading();

            public StateChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("lhxmodel.Sensor_4_0_2.StateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
