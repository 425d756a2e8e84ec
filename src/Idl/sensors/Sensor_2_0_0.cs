// Written for the SDK: sensors.Sensor:2.0.0, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.sensors {
    using System;
    public class Sensor_2_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Sensor_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Sensor_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Sensor_2_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Sensor_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.Sensor:2.0.0", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class TypeSpec : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public TypeSpec() {
            }
            public object Clone() {
                return new Sensor_2_0_0.TypeSpec { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Sensor_2_0_0.TypeSpec Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Sensor_2_0_0.TypeSpec { fields = json };
            }
        }
    }
}
