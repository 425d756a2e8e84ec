// Written for the SDK: tfw.EventChannel, the channel that tfw.EventService creates and destroys
namespace Com.Jalsarix.Idl.tfw {
    using System;
    /// <summary>
    /// Declares no remote members; it only gives tfw.EventChannel resources a typed wrapper and a
    /// cast.
    /// </summary>
    public class EventChannel : Com.Jalsarix.JsonRpc.ObjectProxy {
        public EventChannel(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public EventChannel(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static EventChannel StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // A null proxy gives null; otherwise the agent, resource id and static type info are
            // reused.
            return proxy == null ? null : new EventChannel(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The null parent ends the chain, and version 1.0.0 is fixed in the name.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("tfw.EventChannel:1.0.0", null);
    }
}
