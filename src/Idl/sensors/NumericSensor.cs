// Written for the SDK: sensors.NumericSensor 1.0.0, shaped as NumericSensor 4.0.6
namespace Com.Jalsarix.Idl.sensors {
    using System;
    public class NumericSensor : Com.Jalsarix.JsonRpc.ObjectProxy {
        public NumericSensor(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Fills in this class's typeInfo, sensors.NumericSensor:1.0.0, so callers with only an
        /// agent and rid need not pass one.
        /// </summary>
        public NumericSensor(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Null yields null. Other proxies are rewrapped, keeping their own StaticTypeInfo rather
        /// than taking 1.0.0.
        /// </summary>
        public static NumericSensor StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new NumericSensor(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The null second argument gives this type info no parent, unlike the 4.0.x wrappers.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.NumericSensor:1.0.0", null);
    }
}
