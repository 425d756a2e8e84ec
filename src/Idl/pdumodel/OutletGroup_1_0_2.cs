// Written for the SDK: pdumodel.OutletGroup:1.0.2, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class OutletGroup_1_0_2 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public OutletGroup_1_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// The two-argument form passes the static typeInfo below, so the proxy reports type
        /// pdumodel.OutletGroup:1.0.2.
        /// </summary>
        public OutletGroup_1_0_2(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static OutletGroup_1_0_2 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Re-wraps an existing proxy with no remote call: null gives null, otherwise the new
            // proxy reuses the source's Agent, Rid and StaticTypeInfo, so it keeps the source's
            // type info rather than this class's typeInfo.
            return proxy == null ? null : new OutletGroup_1_0_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The null second argument gives this proxy type no parent, while each event type below
        /// names its base event's typeInfo.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.OutletGroup:1.0.2", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Sensors : System.ICloneable {
            /// <summary>
            /// Starts as an empty JSON object, so a Sensors made with new encodes to {} until
            /// Decode or a caller fills it.
            /// </summary>
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Sensors() {
            }
            public object Clone() {
                // The clone gets the same JsonObject reference, not a copy, so a change made
                // through either one shows in both.
                return new OutletGroup_1_0_2.Sensors { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Returns the stored object itself, so editing the result also edits this Sensors.
                return fields;
            }
            public static OutletGroup_1_0_2.Sensors Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // Keeps json as given, so passing null leaves fields null and Encode then returns
                // null.
                return new OutletGroup_1_0_2.Sensors { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                return new OutletGroup_1_0_2.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static OutletGroup_1_0_2.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new OutletGroup_1_0_2.Settings { fields = json };
            }
        }
        public class PowerControlEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// The state type is taken from Outlet_2_1_6, and casting 0 gives that enum's zero
            /// value as the default.
            /// </summary>
            public Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.PowerState state = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_6.PowerState) 0;
            public bool cycle = false;

            public PowerControlEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroup_1_0_2.PowerControlEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Each event starts with two separate empty Settings, so both encode to {} until they
            /// are filled.
            /// </summary>
            public OutletGroup_1_0_2.Settings oldSettings = new OutletGroup_1_0_2.Settings();
            public OutletGroup_1_0_2.Settings newSettings = new OutletGroup_1_0_2.Settings();

            public SettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroup_1_0_2.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Unlike the two events above, this one derives from idl.Event rather than UserEvent, and
        /// its typeInfo names Event.typeInfo as its parent.
        /// </summary>
        public class SensorsChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public OutletGroup_1_0_2.Sensors oldSensors = new OutletGroup_1_0_2.Sensors();
            public OutletGroup_1_0_2.Sensors newSensors = new OutletGroup_1_0_2.Sensors();

            public SensorsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroup_1_0_2.SensorsChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
