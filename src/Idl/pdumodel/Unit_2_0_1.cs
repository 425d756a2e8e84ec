// Written for the SDK: pdumodel.Unit:2.0.1, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    /// <summary>
    /// Proxy for one remote object addressed by agent and rid; beyond ObjectProxy it only adds the
    /// nested event type.
    /// </summary>
    public class Unit_2_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Unit_2_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Unit_2_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Null gives null; otherwise a new wrapper on the proxy's Agent and Rid that keeps its
        /// StaticTypeInfo.
        /// </summary>
        public static Unit_2_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Unit_2_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Unit:2.0.1", null);
        /// <summary>
        /// Event type separate from the proxy: its TypeInfo names it under Unit_2_0_1 and passes
        /// UserEvent.typeInfo as the second argument.
        /// </summary>
        public class IdentificationStartedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Holds 0 after the parameterless constructor; the code sets no range or unit for it.
            /// </summary>
            public int duration = 0;

            public IdentificationStartedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Unit_2_0_1.IdentificationStartedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
