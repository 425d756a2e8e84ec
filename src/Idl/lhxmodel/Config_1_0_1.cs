// Written for the SDK: lhxmodel.Config:1.0.1, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.lhxmodel {
    using System;
    /// <summary>
    /// Proxy for lhxmodel.Config:1.0.1. It declares no calls, only ComSettings and the two change
    /// events that codecs fill.
    /// </summary>
    public class Config_1_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Config_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Config_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Config_1_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // A null proxy gives null; otherwise the new Config_1_0_1 reuses the proxy's Agent,
            // Rid and StaticTypeInfo.
            return proxy == null ? null : new Config_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("lhxmodel.Config:1.0.1", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class ComSettings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public ComSettings() {
            }
            public object Clone() {
                // The copy is shallow: it points at the same JsonObject, so editing one's fields
                // edits the other's.
                return new Config_1_0_1.ComSettings { fields = this.fields };
            }
            /// <summary>
            /// Returns the stored object itself, so changes to what it returns also change this
            /// ComSettings.
            /// </summary>
            public LightJson.JsonObject Encode() {
                return fields;
            }
            /// <summary>
            /// Keeps json by reference and ignores agent. With no field list, nothing is checked,
            /// so any object, even an empty one, decodes.
            /// </summary>
            public static Config_1_0_1.ComSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Config_1_0_1.ComSettings { fields = json };
            }
        }
        public class ComSettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Old and new start as separate empty ComSettings rather than null, so their Encode
            /// works before a decoder fills them.
            /// </summary>
            public Config_1_0_1.ComSettings oldSettings = new Config_1_0_1.ComSettings();
            public Config_1_0_1.ComSettings newSettings = new Config_1_0_1.ComSettings();

            public ComSettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("lhxmodel.Config_1_0_1.ComSettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// oldName and newName start empty, so an event whose names were never set shows a rename
        /// from the empty string to itself.
        /// </summary>
        public class PortNameChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public string oldName = "";
            public string newName = "";

            public PortNameChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("lhxmodel.Config_1_0_1.PortNameChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
