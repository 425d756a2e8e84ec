// Written for the SDK: pdumodel.Pdu:6.5.7, with the types that its users and codecs read
namespace Com.Jalsarix.Idl.pdumodel {
    /// <summary>
    /// Proxy for the remote pdumodel.Pdu:6.5.7 object. The nested structs keep their JSON as
    /// received, and the events wrap those structs or a port id.
    /// </summary>
    public class Pdu_6_5_7 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// The explicit type info lets a cast proxy keep its source's type.
        /// </summary>
        public Pdu_6_5_7(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Uses this class's typeInfo as the static type.
        /// </summary>
        public Pdu_6_5_7(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Builds a proxy of this class over the same agent and rid, keeping the source's static
        /// type info. Null gives null.
        /// </summary>
        public static Pdu_6_5_7 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Pdu_6_5_7(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Root type info with a null parent.
        /// </summary>
        new public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Pdu:6.5.7", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            /// <summary>
            /// An empty object by default, so a new Settings encodes as {}.
            /// </summary>
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                // Only the reference is copied, so both instances see any change made to the one
                // JSON object.
                return new Pdu_6_5_7.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Returns the live object, so changes to the result land in this struct.
                return fields;
            }
            public static Pdu_6_5_7.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // Keeps json as given, checking no key. The agent parameter is unused.
                return new Pdu_6_5_7.Settings { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class OutletSequenceState : System.ICloneable {
            /// <summary>
            /// Defaults to an empty JSON object.
            /// </summary>
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public OutletSequenceState() {
            }
            public object Clone() {
                // Shares the JsonObject with the original.
                return new Pdu_6_5_7.OutletSequenceState { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Returns the stored object itself.
                return fields;
            }
            public static Pdu_6_5_7.OutletSequenceState Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // Any JSON object is accepted unchanged.
                return new Pdu_6_5_7.OutletSequenceState { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class PortWithProperties : System.ICloneable {
            /// <summary>
            /// Wraps an empty JSON object until it is decoded.
            /// </summary>
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public PortWithProperties() {
            }
            public object Clone() {
                // The copy refers to the same JsonObject as the original.
                return new Pdu_6_5_7.PortWithProperties { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Returns the stored object, not a copy.
                return fields;
            }
            public static Pdu_6_5_7.PortWithProperties Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // Stores the given object without reading from it.
                return new Pdu_6_5_7.PortWithProperties { fields = json };
            }
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Parented on UserEvent.typeInfo, so this event is a UserEvent subtype.
            /// </summary>
            new public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Pdu_6_5_7.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            /// <summary>
            /// Both settings start as separate empty-JSON instances.
            /// </summary>
            public Pdu_6_5_7.Settings oldSettings = new Pdu_6_5_7.Settings();
            public Pdu_6_5_7.Settings newSettings = new Pdu_6_5_7.Settings();

            public SettingsChangedEvent() {
            }
        }
        public class LoadSheddingModeChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Also parented on UserEvent.typeInfo.
            /// </summary>
            new public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Pdu_6_5_7.LoadSheddingModeChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
            /// <summary>
            /// Defaults to false.
            /// </summary>
            public bool enabled = false;

            public LoadSheddingModeChangedEvent() {
            }
        }
        public class OutletSequenceStateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Parented on Event.typeInfo rather than UserEvent.typeInfo.
            /// </summary>
            new public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Pdu_6_5_7.OutletSequenceStateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            /// <summary>
            /// Starts as an empty-JSON state.
            /// </summary>
            public Pdu_6_5_7.OutletSequenceState newState = new Pdu_6_5_7.OutletSequenceState();

            public OutletSequenceStateChangedEvent() {
            }
        }
        public class PortAppearedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// An Event subtype that carries a full port struct.
            /// </summary>
            new public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Pdu_6_5_7.PortAppearedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            /// <summary>
            /// A new event holds a port that wraps an empty JSON object.
            /// </summary>
            public Pdu_6_5_7.PortWithProperties port = new Pdu_6_5_7.PortWithProperties();

            public PortAppearedEvent() {
            }
        }
        public class PortDisappearedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// An Event subtype that carries only the id of the port.
            /// </summary>
            new public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Pdu_6_5_7.PortDisappearedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
            /// <summary>
            /// Empty until it is set.
            /// </summary>
            public string portId = "";

            public PortDisappearedEvent() {
            }
        }
    }
}
