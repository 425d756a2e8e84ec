// Written for the SDK: pdumodel.Controller 5.0.1, used through StaticCast and typeInfo
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class Controller_5_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Controller_5_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Controller_5_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Wraps the same Agent and Rid in a Controller_5_0_1 and keeps the given proxy's
        /// StaticTypeInfo, not this class's typeInfo; a null proxy returns null.
        /// </summary>
        public static Controller_5_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Controller_5_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Passes null as the parent descriptor, so this TypeInfo is chained to no other.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Controller:5.0.1", null);
    }
}
