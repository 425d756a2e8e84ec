// Written for the SDK: serial.SerialPort 2.0.0 with only what the files use (constructors, StaticCast, typeInfo and the
// modem events that JsonRpc/serial/SerialPort_2_0_0 encodes and decodes).
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.serial {
    public class SerialPort_2_0_0 : ObjectProxy {
        public SerialPort_2_0_0(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }
        public SerialPort_2_0_0(Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static new SerialPort_2_0_0 StaticCast(ObjectProxy proxy) {
            // A null proxy gives null; otherwise the agent, resource id and static type info carry
            // over to the new wrapper.
            return proxy == null ? null : new SerialPort_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static new readonly TypeInfo typeInfo = new TypeInfo("serial.SerialPort:2.0.0", null);

        public class ModemEvent : Com.Jalsarix.Idl.idl.Event {
            public new static readonly TypeInfo typeInfo = new TypeInfo("serial.SerialPort_2_0_0.ModemEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            /// <summary>
            /// Null until decoding sets it. Because it is typed as a plain ObjectProxy, callers
            /// must cast it to the modem type they expect, for example with that type's StaticCast.
            /// </summary>
            public ObjectProxy modem = null;
        }

        public class ModemAddedEvent : ModemEvent {
            /// <summary>
            /// Adds nothing to ModemEvent; only its type info differs, chaining through ModemEvent
            /// to idl.Event.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("serial.SerialPort_2_0_0.ModemAddedEvent:1.0.0", ModemEvent.typeInfo);
        }

        public class ModemRemovedEvent : ModemEvent {
            /// <summary>
            /// Like ModemAddedEvent, it is told apart only by its own type info.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("serial.SerialPort_2_0_0.ModemRemovedEvent:1.0.0", ModemEvent.typeInfo);
        }
    }
}
