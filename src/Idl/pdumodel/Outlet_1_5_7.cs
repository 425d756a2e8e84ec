// Written for the SDK: pdumodel.Outlet:1.5.7, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class Outlet_1_5_7 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Outlet_1_5_7(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Uses the static typeInfo, so the proxy reports pdumodel.Outlet:1.5.7.
        /// </summary>
        public Outlet_1_5_7(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Outlet_1_5_7 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // A null proxy gives null; any other gives a wrapper over the same Agent and Rid that
            // keeps the source's StaticTypeInfo.
            return proxy == null ? null : new Outlet_1_5_7(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The null parent means this proxy type chains to no other type info.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Outlet:1.5.7", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                // The clone shares the same JsonObject, so a change made through either one shows
                // in both.
                return new Outlet_1_5_7.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Returns the held object itself, so edits to the result change this Settings.
                return fields;
            }
            public static Outlet_1_5_7.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // json is kept as passed, so null leaves fields null and Encode returns null.
                return new Outlet_1_5_7.Settings { fields = json };
            }
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Each new event holds two separate empty Settings, each encoding to {} until filled.
            /// </summary>
            public Outlet_1_5_7.Settings oldSettings = new Outlet_1_5_7.Settings();
            public Outlet_1_5_7.Settings newSettings = new Outlet_1_5_7.Settings();

            public SettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Outlet_1_5_7.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class PowerControlEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// The cast 0 maps to PS_OFF, the first member of PowerState below, so a new event
            /// reads as off with cycle false.
            /// </summary>
            public Outlet_1_5_7.PowerState state = (Outlet_1_5_7.PowerState) 0;
            public bool cycle = false;

            public PowerControlEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.Outlet_1_5_7.PowerControlEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// The members take the implicit values PS_OFF = 0 and PS_ON = 1, which the default above
        /// depends on.
        /// </summary>
        public enum PowerState {
            PS_OFF,
            PS_ON,
        }
    }
}
