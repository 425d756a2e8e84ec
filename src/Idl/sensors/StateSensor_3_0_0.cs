// Written for the SDK: sensors.StateSensor 3.0.0; its State as a numeric Reading with an int value
namespace Com.Jalsarix.Idl.sensors {
    using System;
    public class StateSensor_3_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Passes agent, rid and ti unchanged to ObjectProxy; the two-argument overload below
        /// supplies this class's own typeInfo instead.
        /// </summary>
        public StateSensor_3_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public StateSensor_3_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static StateSensor_3_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Returns null for a null proxy; otherwise wraps the same Agent and Rid while keeping
            // proxy.StaticTypeInfo.
            return proxy == null ? null : new StateSensor_3_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The parent is null, so no base TypeInfo is chained.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.StateSensor:3.0.0", null);
    }
}
