// Written for the SDK: pdumodel.PowerMeter 2.0.2, used through StaticCast and typeInfo
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    /// <summary>
    /// Proxy for one remote object, named by rid and reached through agent, with no calls beyond
    /// those of ObjectProxy.
    /// </summary>
    public class PowerMeter_2_0_2 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public PowerMeter_2_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Uses this class's typeInfo, which the static initializer has set before any constructor
        /// runs.
        /// </summary>
        public PowerMeter_2_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static PowerMeter_2_0_2 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Null yields null; otherwise a new wrapper keeps the given proxy's Agent, Rid and
            // StaticTypeInfo rather than this class's typeInfo.
            return proxy == null ? null : new PowerMeter_2_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.PowerMeter:2.0.2", null);
    }
}
