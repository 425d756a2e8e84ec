// Written for the SDK: pdumodel.ResidualCurrentStateSensor 2.0.7, used through StaticCast
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    /// <summary>
    /// Proxy for one remote sensor object, reached by rid through agent, with no members beyond
    /// ObjectProxy's.
    /// </summary>
    public class ResidualCurrentStateSensor_2_0_7 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public ResidualCurrentStateSensor_2_0_7(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Passes the typeInfo below, so callers need only agent and rid.
        /// </summary>
        public ResidualCurrentStateSensor_2_0_7(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static ResidualCurrentStateSensor_2_0_7 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Gives null for null; else a new wrapper on the proxy's Agent and Rid, taking its
            // StaticTypeInfo as is rather than this class's typeInfo.
            return proxy == null ? null : new ResidualCurrentStateSensor_2_0_7(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.ResidualCurrentStateSensor:2.0.7", null);
    }
}
