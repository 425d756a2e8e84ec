// Written for the SDK: sensors.Sensor:4.0.7, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.sensors {
    using System;
    public class Sensor_4_0_7 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Hands agent, rid and the given TypeInfo straight to ObjectProxy; StaticCast uses this
        /// overload to keep the source proxy's TypeInfo.
        /// </summary>
        public Sensor_4_0_7(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Sensor_4_0_7(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Sensor_4_0_7 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // A null proxy gives null; otherwise the new proxy shares the same Agent and Rid and
            // carries proxy.StaticTypeInfo, not this class's typeInfo.
            return proxy == null ? null : new Sensor_4_0_7(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.Sensor:4.0.7", null);
    }
}
