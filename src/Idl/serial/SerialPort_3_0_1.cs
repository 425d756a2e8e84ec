// Written for the SDK: serial.SerialPort 3.0.1, used through StaticCast, typeInfo and its modem events
namespace Com.Jalsarix.Idl.serial {
    using System;
    /// <summary>
    /// Same shape as SerialPort_2_0_0, but the type names carry 3_0_1, so the events of the two
    /// versions are separate types with separate type infos.
    /// </summary>
    public class SerialPort_3_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public SerialPort_3_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public SerialPort_3_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Not declared new here. A null proxy gives null; otherwise the agent, resource id and
        /// static type info carry over.
        /// </summary>
        public static SerialPort_3_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new SerialPort_3_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("serial.SerialPort:3.0.1", null);

        public class ModemEvent : Com.Jalsarix.Idl.idl.Event {
            public new static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("serial.SerialPort_3_0_1.ModemEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            /// <summary>
            /// Null by default and held as a plain ObjectProxy; cast it to a concrete modem proxy
            /// before calling any modem members.
            /// </summary>
            public Com.Jalsarix.JsonRpc.ObjectProxy modem = null;
        }
        public class ModemAddedEvent : ModemEvent {
            /// <summary>
            /// Only its type info distinguishes it from ModemRemovedEvent; both inherit the modem
            /// field.
            /// </summary>
            public new static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("serial.SerialPort_3_0_1.ModemAddedEvent:1.0.0", ModemEvent.typeInfo);
        }
        public class ModemRemovedEvent : ModemEvent {
            public new static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("serial.SerialPort_3_0_1.ModemRemovedEvent:1.0.0", ModemEvent.typeInfo);
        }
    }
}
