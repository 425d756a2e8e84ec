// Written for the SDK: pdumodel.PowerMeterController:1.0.0, with the events that its codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    /// <summary>
    /// Client-side proxy with no instance fields of its own; the agent and rid it works with are
    /// held by ObjectProxy.
    /// </summary>
    public class PowerMeterController : Com.Jalsarix.JsonRpc.ObjectProxy {
        public PowerMeterController(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Tags the proxy with this class's typeInfo, a static field that is set before any
        /// instance exists.
        /// </summary>
        public PowerMeterController(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static PowerMeterController StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Null gives null; otherwise a fresh wrapper over the same agent and rid, keeping the
            // source proxy's StaticTypeInfo instead of this class's.
            return proxy == null ? null : new PowerMeterController(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Built with a null parent, so no base type is chained.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.PowerMeterController:1.0.0", null);
        // No file names the fields of this event: it carries those of its base, and the panel event
        // that extends it adds its own.
        public class PowerMeterCreatedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public PowerMeterCreatedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.PowerMeterController.PowerMeterCreatedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class PanelCreatedEvent : PowerMeterCreatedEvent {
            /// <summary>
            /// Starts as an empty PanelSettings, not null, until something replaces it.
            /// </summary>
            public Panel.PanelSettings panelSettings = new Panel.PanelSettings();

            public PanelCreatedEvent() {
            }
            /// <summary>
            /// new hides the inherited PowerMeterCreatedEvent.typeInfo; the parent argument chains
            /// this event to it and on to UserEvent.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("pdumodel.PowerMeterController.PanelCreatedEvent:1.0.0", PowerMeterCreatedEvent.typeInfo);
        }
        public class PowerMeterDeletedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Deleted events carry config and settings, unlike PowerMeterCreatedEvent, which
            /// declares no fields.
            /// </summary>
            public PowerMeter.Config config = new PowerMeter.Config();
            public PowerMeter.Settings settings = new PowerMeter.Settings();

            public PowerMeterDeletedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.PowerMeterController.PowerMeterDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class PanelDeletedEvent : PowerMeterDeletedEvent {
            public Panel.PanelSettings panelSettings = new Panel.PanelSettings();

            public PanelDeletedEvent() {
            }
            /// <summary>
            /// Same hiding as in PanelCreatedEvent: this name and parent chain to
            /// PowerMeterDeletedEvent.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("pdumodel.PowerMeterController.PanelDeletedEvent:1.0.0", PowerMeterDeletedEvent.typeInfo);
        }
    }
}
