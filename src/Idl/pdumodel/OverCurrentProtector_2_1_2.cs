// Written for the SDK: pdumodel.OverCurrentProtector:2.1.2, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class OverCurrentProtector_2_1_2 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public OverCurrentProtector_2_1_2(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Uses the static typeInfo; static fields are set before any instance constructor runs.
        /// </summary>
        public OverCurrentProtector_2_1_2(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Null gives null; otherwise a new wrapper over the same Agent and Rid that keeps
        /// proxy.StaticTypeInfo rather than this class's typeInfo.
        /// </summary>
        public static OverCurrentProtector_2_1_2 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new OverCurrentProtector_2_1_2(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.OverCurrentProtector:2.1.2", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            /// <summary>
            /// Empty until Decode replaces it, so a constructed Settings encodes to an empty
            /// object.
            /// </summary>
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            /// <summary>
            /// Shallow copy: both instances share one JsonObject, so a change made through either
            /// shows in the other.
            /// </summary>
            public object Clone() {
                return new OverCurrentProtector_2_1_2.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Returns the stored object itself, not a copy.
                return fields;
            }
            /// <summary>
            /// The agent is not used; json is stored as given, so a null json leaves fields null.
            /// </summary>
            public static OverCurrentProtector_2_1_2.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new OverCurrentProtector_2_1_2.Settings { fields = json };
            }
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Both settings start empty, so neither is null on a new event; each wraps its own
            /// JsonObject.
            /// </summary>
            public OverCurrentProtector_2_1_2.Settings oldSettings = new OverCurrentProtector_2_1_2.Settings();
            public OverCurrentProtector_2_1_2.Settings newSettings = new OverCurrentProtector_2_1_2.Settings();

            public SettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("pdumodel.OverCurrentProtector_2_1_2.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
