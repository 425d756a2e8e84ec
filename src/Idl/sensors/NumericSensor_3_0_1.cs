// Written for the SDK: sensors.NumericSensor 3.0.1, shaped as NumericSensor 4.0.6
namespace Com.Jalsarix.Idl.sensors {
    using System;
    /// <summary>
    /// Derives directly from ObjectProxy with a parentless typeInfo, as the 3.0.0 wrapper does.
    /// </summary>
    public class NumericSensor_3_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public NumericSensor_3_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Supplies this class's typeInfo, sensors.NumericSensor:3.0.1, so an agent and rid are
        /// enough to build one.
        /// </summary>
        public NumericSensor_3_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Null maps to null. Any other proxy keeps its own Agent, Rid and StaticTypeInfo in the
        /// new wrapper.
        /// </summary>
        public static NumericSensor_3_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new NumericSensor_3_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.NumericSensor:3.0.1", null);
    }
}
