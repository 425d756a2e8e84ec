// Written for the SDK: pdumodel.PowerMeterController:1.1.5, with the events that its codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    /// <summary>
    /// Proxy for version 1.1.5 of the controller, with the same members as the other versions.
    /// </summary>
    public class PowerMeterController_1_1_5 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// The three-argument form is used when a type info other than this class's must be kept,
        /// as StaticCast does.
        /// </summary>
        public PowerMeterController_1_1_5(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public PowerMeterController_1_1_5(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static PowerMeterController_1_1_5 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Null in, null out; otherwise a new 1_1_5 proxy sharing the agent, rid and
            // proxy.StaticTypeInfo, so each call allocates a new object.
            return proxy == null ? null : new PowerMeterController_1_1_5(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Names pdumodel.PowerMeterController at 1.1.5 with no parent type info.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.PowerMeterController:1.1.5", null);
        // No file names the fields of this event: it carries those of its base, and the panel event
        // that extends it adds its own.
        public class PowerMeterCreatedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public PowerMeterCreatedEvent() {
            }
            /// <summary>
            /// The parent is UserEvent.typeInfo, so this event chains directly under UserEvent.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.PowerMeterController_1_1_5.PowerMeterCreatedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class PanelCreatedEvent : PowerMeterCreatedEvent {
            /// <summary>
            /// Defaults to an empty Panel_1_1_5.PanelSettings; the field is public and can be
            /// replaced.
            /// </summary>
            public Panel_1_1_5.PanelSettings panelSettings = new Panel_1_1_5.PanelSettings();

            public PanelCreatedEvent() {
            }
            /// <summary>
            /// new hides PowerMeterCreatedEvent.typeInfo, so reading typeInfo through this class
            /// yields the panel event's info.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("pdumodel.PowerMeterController_1_1_5.PanelCreatedEvent:1.0.0", PowerMeterCreatedEvent.typeInfo);
        }
        public class PowerMeterDeletedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// config and settings are created at construction, so they stay non-null until
            /// assigned otherwise.
            /// </summary>
            public PowerMeter_1_1_5.Config config = new PowerMeter_1_1_5.Config();
            public PowerMeter_1_1_5.Settings settings = new PowerMeter_1_1_5.Settings();

            public PowerMeterDeletedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.PowerMeterController_1_1_5.PowerMeterDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class PanelDeletedEvent : PowerMeterDeletedEvent {
            /// <summary>
            /// Holds one more field than the base deleted event: panelSettings.
            /// </summary>
            public Panel_1_1_5.PanelSettings panelSettings = new Panel_1_1_5.PanelSettings();

            public PanelDeletedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("pdumodel.PowerMeterController_1_1_5.PanelDeletedEvent:1.0.0", PowerMeterDeletedEvent.typeInfo);
        }
    }
}
