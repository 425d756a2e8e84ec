// Written for the SDK: pdumodel.Panel:1.1.4, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class Panel_1_1_4 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Full constructor, used when the type info comes from elsewhere, as StaticCast below
        /// does.
        /// </summary>
        public Panel_1_1_4(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Fills in this class's own typeInfo; the static field is set before any instance
        /// constructor runs, even though it is declared below.
        /// </summary>
        public Panel_1_1_4(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Panel_1_1_4 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Wraps the same agent and rid in a new Panel_1_1_4 and keeps the source proxy's
            // StaticTypeInfo rather than typeInfo; a null proxy gives null.
            return proxy == null ? null : new Panel_1_1_4(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Holds the versioned type name with a null second argument, while the event types below
        /// pass their base event's typeInfo there.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Panel:1.1.4", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class PanelSettings : System.ICloneable {
            /// <summary>
            /// Starts as an empty object, so Encode on a new instance gives {} rather than null.
            /// </summary>
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public PanelSettings() {
            }
            public object Clone() {
                // The copy shares this JsonObject instance, so a change made through either one
                // shows in both.
                return new Panel_1_1_4.PanelSettings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Returns the stored object itself, not a copy.
                return fields;
            }
            public static Panel_1_1_4.PanelSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // Keeps the given object as it is, with no check of its keys.
                return new Panel_1_1_4.PanelSettings { fields = json };
            }
        }
        public class PanelSettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Both settings start as empty instances, so a newly built event never holds null
            /// here.
            /// </summary>
            public Panel_1_1_4.PanelSettings oldSettings = new Panel_1_1_4.PanelSettings();
            public Panel_1_1_4.PanelSettings newSettings = new Panel_1_1_4.PanelSettings();

            public PanelSettingsChangedEvent() {
            }
            /// <summary>
            /// The event's name nests it under Panel_1_1_4, with UserEvent.typeInfo as its base.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_1_1_4.PanelSettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class CircuitCreatedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Uses Circuit_1_0_2, so circuit events from this Panel version pair with that Circuit
            /// version; the proxy starts null while config and settings start empty.
            /// </summary>
            public Circuit_1_0_2 circuit = null;
            public Circuit_1_0_2.Config config = new Circuit_1_0_2.Config();
            public Circuit_1_0_2.Settings settings = new Circuit_1_0_2.Settings();

            public CircuitCreatedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_1_1_4.CircuitCreatedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class CircuitDeletedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// The deleted event carries config and settings but no circuit proxy, unlike
            /// CircuitCreatedEvent.
            /// </summary>
            public Circuit_1_0_2.Config config = new Circuit_1_0_2.Config();
            public Circuit_1_0_2.Settings settings = new Circuit_1_0_2.Settings();

            public CircuitDeletedEvent() {
            }
            /// <summary>
            /// UserEvent.typeInfo is the base here too, as for every event in this class.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Panel_1_1_4.CircuitDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
