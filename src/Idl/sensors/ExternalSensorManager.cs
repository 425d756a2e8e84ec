// Written for the SDK: sensors.ExternalSensorManager 1.0.0, used through StaticCast and typeInfo
namespace Com.Jalsarix.Idl.sensors {
    using System;
    public class ExternalSensorManager : Com.Jalsarix.JsonRpc.ObjectProxy {
        public ExternalSensorManager(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// The shorter constructor tags the proxy with this class's 1.0.0 typeInfo.
        /// </summary>
        public ExternalSensorManager(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static ExternalSensorManager StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Null in, null out; otherwise the result is a new proxy on the same agent and rid
            // that carries the source's StaticTypeInfo.
            return proxy == null ? null : new ExternalSensorManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Type name with version; null as the second argument gives it no parent type.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.ExternalSensorManager:1.0.0", null);
    }
}
