// Written for the SDK: sensors.StateSensor 4.0.7; its State as a numeric Reading with an int value
namespace Com.Jalsarix.Idl.sensors {
    using System;
    /// <summary>
    /// Adds no members: everything is inherited from Sensor_4_0_5, and this class only supplies the
    /// type identity that the two-argument constructor passes down.
    /// </summary>
    public class StateSensor_4_0_7 : Sensor_4_0_5 {
        public StateSensor_4_0_7(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public StateSensor_4_0_7(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static StateSensor_4_0_7 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // A null proxy gives null; otherwise the agent, resource id and static type info carry
            // over unchanged to the new wrapper, and no type check is made here.
            return proxy == null ? null : new StateSensor_4_0_7(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.StateSensor:4.0.7", Sensor_4_0_5.typeInfo);
    }
}
