// Written for the SDK: sensors.NumericSensor 4.0.5, shaped as NumericSensor 4.0.6
namespace Com.Jalsarix.Idl.sensors {
    using System;
    /// <summary>
    /// Adds no types of its own. Its base class and the parent of its typeInfo are both
    /// Sensor_4_0_4.
    /// </summary>
    public class NumericSensor_4_0_5 : Sensor_4_0_4 {
        public NumericSensor_4_0_5(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public NumericSensor_4_0_5(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Returns null for a null proxy. Otherwise it returns a new object over the proxy's Agent,
        /// Rid and StaticTypeInfo.
        /// </summary>
        public static NumericSensor_4_0_5 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new NumericSensor_4_0_5(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.NumericSensor:4.0.5", Sensor_4_0_4.typeInfo);
    }
}
