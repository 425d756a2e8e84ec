// Written for the SDK: serial.AnalogModem with only what the files use (constructors, StaticCast, typeInfo and the
// dial-in events that JsonRpc/serial/AnalogModem encodes and decodes).
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.serial {
    public class AnalogModem : ObjectProxy {
        public AnalogModem(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }
        public AnalogModem(Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Declared new, as typeInfo is, so these statics hide any inherited members of the same
        /// name. A null proxy gives null; otherwise the agent, resource id and static type info are
        /// reused.
        /// </summary>
        public static new AnalogModem StaticCast(ObjectProxy proxy) {
            return proxy == null ? null : new AnalogModem(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static new readonly TypeInfo typeInfo = new TypeInfo("serial.AnalogModem:1.0.0", null);

        public class DialInEvent : Com.Jalsarix.Idl.idl.Event {
            public new static readonly TypeInfo typeInfo = new TypeInfo("serial.AnalogModem.DialInEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            /// <summary>
            /// Starts empty rather than null, and both subclasses inherit it.
            /// </summary>
            public string number = "";
        }

        public class CallReceivedEvent : DialInEvent {
            /// <summary>
            /// Adds no fields; its type info chains through DialInEvent to idl.Event, so it counts
            /// as both.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("serial.AnalogModem.CallReceivedEvent:1.0.0", DialInEvent.typeInfo);
        }

        public class CallEndedEvent : DialInEvent {
            public new static readonly TypeInfo typeInfo = new TypeInfo("serial.AnalogModem.CallEndedEvent:1.0.0", DialInEvent.typeInfo);
            /// <summary>
            /// False until decoding sets it.
            /// </summary>
            public bool disconnectedRemotely = false;
        }
    }
}
