// Written for the SDK: pdumodel.SensorLogger 1.0.0, used through StaticCast and typeInfo
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    /// <summary>
    /// Proxy for one remote object addressed by rid through agent; it declares no calls of its own.
    /// </summary>
    public class SensorLogger : Com.Jalsarix.JsonRpc.ObjectProxy {
        public SensorLogger(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Uses the typeInfo below, set at static initialization before any instance is built.
        /// </summary>
        public SensorLogger(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static SensorLogger StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Returns null for null; otherwise a new wrapper on the same Agent and Rid that keeps
            // the given proxy's StaticTypeInfo.
            return proxy == null ? null : new SensorLogger(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.SensorLogger:1.0.0", null);
    }
}
