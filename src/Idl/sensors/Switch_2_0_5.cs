// Written for the SDK: sensors.Switch:2.0.5, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.sensors {
    using System;
    /// <summary>
    /// Derives straight from ObjectProxy and declares no remote calls; it provides construction,
    /// casting and the switch event type.
    /// </summary>
    public class Switch_2_0_5 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Switch_2_0_5(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Switch_2_0_5(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Switch_2_0_5 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Switch_2_0_5(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The null parent ends the type chain at sensors.Switch:2.0.5.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("sensors.Switch:2.0.5", null);
        public class SwitchEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Stays 0 until decoding sets the target state.
            /// </summary>
            public int targetState = 0;

            public SwitchEvent() {
            }
            /// <summary>
            /// The event's type name is built from the versioned class name, and it chains to
            /// UserEvent's type info rather than to the switch's.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("sensors.Switch_2_0_5.SwitchEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
