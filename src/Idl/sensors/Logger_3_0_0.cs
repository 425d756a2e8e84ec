// Written for the SDK: sensors.Logger 3.0.0, used through StaticCast and typeInfo
namespace Com.Jalsarix.Idl.sensors {
    using System;
    /// <summary>
    /// A typed wrapper for Logger 3.0.0 with no nested data types; the null second argument of
    /// typeInfo gives it no parent.
    /// </summary>
    public class Logger_3_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Logger_3_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Supplies this class's typeInfo, sensors.Logger:3.0.0, so callers need only an agent and
        /// rid.
        /// </summary>
        public Logger_3_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Null maps to null; other proxies are rewrapped with their own Agent, Rid and
        /// StaticTypeInfo.
        /// </summary>
        public static Logger_3_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Logger_3_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.Logger:3.0.0", null);
    }
}
