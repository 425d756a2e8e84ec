// Written for the SDK: pdumodel.TransferSwitch 5.0.1, used through StaticCast and typeInfo
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    /// <summary>
    /// Proxy for one remote object, addressed by rid through agent, with no calls beyond
    /// ObjectProxy's.
    /// </summary>
    public class TransferSwitch_5_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public TransferSwitch_5_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Supplies the typeInfo below, so callers pass only agent and rid.
        /// </summary>
        public TransferSwitch_5_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static TransferSwitch_5_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Null yields null; otherwise a new wrapper on the same Agent and Rid that carries
            // over the given proxy's StaticTypeInfo.
            return proxy == null ? null : new TransferSwitch_5_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.TransferSwitch:5.0.1", null);
    }
}
