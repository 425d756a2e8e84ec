// Written for the SDK: serial.GsmModem 1.0.1 with only what the files use (constructors, StaticCast, typeInfo and the
// two SIM events that JsonRpc/serial/GsmModem_1_0_1 encodes and decodes).
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.serial {
    public class GsmModem_1_0_1 : ObjectProxy {
        public GsmModem_1_0_1(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }
        public GsmModem_1_0_1(Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static new GsmModem_1_0_1 StaticCast(ObjectProxy proxy) {
            return proxy == null ? null : new GsmModem_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The null parent ends this type's chain at serial.GsmModem:1.0.1.
        /// </summary>
        public static new readonly TypeInfo typeInfo = new TypeInfo("serial.GsmModem:1.0.1", null);

        /// <summary>
        /// Only UNLOCKED is named; any other number can still be stored by casting it to this enum.
        /// </summary>
        public enum SimSecurityStatus {
            UNLOCKED = 0,
        }

        public class SimSecurityStatusChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// The name joins the versioned class name with the event name, and the parent is
            /// idl.Event.
            /// </summary>
            public new static readonly TypeInfo typeInfo = new TypeInfo("serial.GsmModem_1_0_1.SimSecurityStatusChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            /// <summary>
            /// UNLOCKED is 0, the same as the enum's default value.
            /// </summary>
            public SimSecurityStatus newSimStatus = SimSecurityStatus.UNLOCKED;
        }

        public class SimPinUpdatedEvent : Com.Jalsarix.Idl.idl.Event {
            public new static readonly TypeInfo typeInfo = new TypeInfo("serial.GsmModem_1_0_1.SimPinUpdatedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            /// <summary>
            /// Starts as an empty string rather than null.
            /// </summary>
            public string newPin = "";
        }
    }
}
