// Written for the SDK: pdumodel.Inlet:1.2.7, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class Inlet_1_2_7 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Forwards agent, rid and ti to the base proxy as given. Having ti as a parameter is what
        /// lets StaticCast carry over the type info of the proxy it wraps.
        /// </summary>
        public Inlet_1_2_7(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Inlet_1_2_7(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Returns null when proxy is null. Otherwise it returns a fresh proxy on the same Agent
        /// and Rid with the source's StaticTypeInfo, with no remote call and no check of the remote
        /// type.
        /// </summary>
        public static Inlet_1_2_7 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Inlet_1_2_7(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Type name "pdumodel.Inlet:1.2.7" with a null base. The two-argument constructor uses it.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Inlet:1.2.7", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                // The new Settings points at the same JsonObject as this one, so editing the
                // fields of either changes both.
                return new Inlet_1_2_7.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Inlet_1_2_7.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // The agent argument is ignored. If json is null, fields becomes null and Encode
                // returns null.
                return new Inlet_1_2_7.Settings { fields = json };
            }
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Each starts as a Settings over an empty JsonObject, so on a new event oldSettings
            /// and newSettings are not null before they are decoded.
            /// </summary>
            public Inlet_1_2_7.Settings oldSettings = new Inlet_1_2_7.Settings();
            public Inlet_1_2_7.Settings newSettings = new Inlet_1_2_7.Settings();

            public SettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Inlet_1_2_7.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class EnableStateChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public bool enabled = false;

            public EnableStateChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Inlet_1_2_7.EnableStateChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
