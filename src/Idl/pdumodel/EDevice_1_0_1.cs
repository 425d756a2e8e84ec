// Written for the SDK: pdumodel.EDevice 1.0.1, used through StaticCast and typeInfo
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class EDevice_1_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public EDevice_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Tags the proxy with the static typeInfo below, the descriptor named
        /// "pdumodel.EDevice:1.0.1".
        /// </summary>
        public EDevice_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Only re-wraps the given proxy's Agent, Rid and StaticTypeInfo in an EDevice_1_0_1, with
        /// no type check, and returns null for a null proxy.
        /// </summary>
        public static EDevice_1_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new EDevice_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.EDevice:1.0.1", null);
    }
}
