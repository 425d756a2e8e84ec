// Written for the SDK: pdumodel.OutletGroup:1.0.0, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class OutletGroup : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Passes agent, rid and ti to the base proxy unchanged. Taking ti lets StaticCast keep the
        /// type info of the proxy it rewraps.
        /// </summary>
        public OutletGroup(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public OutletGroup(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Null in gives null out. Otherwise it returns a new proxy on the same Agent and Rid with
        /// the source's StaticTypeInfo, making no remote call and no check that the remote object
        /// is a group.
        /// </summary>
        public static OutletGroup StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new OutletGroup(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Type name "pdumodel.OutletGroup:1.0.0" with a null base. The two-argument constructor
        /// uses it.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.OutletGroup:1.0.0", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Sensors : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Sensors() {
            }
            public object Clone() {
                // Only the reference is copied, so the clone shares its JsonObject with the source
                // and edits show in both.
                return new OutletGroup.Sensors { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static OutletGroup.Sensors Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // The agent argument is unused. A null json leaves fields null, so Encode then
                // returns null.
                return new OutletGroup.Sensors { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                // As with Sensors, the clone shares one JsonObject with the source instead of
                // owning a copy.
                return new OutletGroup.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static OutletGroup.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // The agent argument is not read. A null json gives null fields and a null Encode
                // result.
                return new OutletGroup.Settings { fields = json };
            }
        }
        public class PowerControlEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// state starts as the value 0 cast to the Outlet_2_1_4 PowerState, so this group
            /// version shares its state type with that outlet version. cycle starts false.
            /// </summary>
            public Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.PowerState state = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.PowerState) 0;
            public bool cycle = false;

            public PowerControlEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroup.PowerControlEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Both start as a Settings over an empty JsonObject, so a new event holds non-null
            /// settings until decoding.
            /// </summary>
            public OutletGroup.Settings oldSettings = new OutletGroup.Settings();
            public OutletGroup.Settings newSettings = new OutletGroup.Settings();

            public SettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroup.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Unlike the other events here, this one derives from idl.Event rather than UserEvent, and
        /// its typeInfo below names idl.Event.typeInfo as its base to match. Both snapshots start
        /// as a Sensors over an empty JsonObject.
        /// </summary>
        public class SensorsChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public OutletGroup.Sensors oldSensors = new OutletGroup.Sensors();
            public OutletGroup.Sensors newSensors = new OutletGroup.Sensors();

            public SensorsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OutletGroup.SensorsChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
