// Written for the SDK: event.DataPushService 1.0.1, the types its codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl._event {
    using System;
    /// <summary>
    /// The two-argument constructor gives the proxy this class's typeInfo; the three-argument one,
    /// used by StaticCast, keeps the TypeInfo it is handed.
    /// </summary>
    public class DataPushService_1_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public DataPushService_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public DataPushService_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Null gives null; otherwise a new proxy on the same agent and rid that keeps the source's
        /// StaticTypeInfo, so no device call or type check is made.
        /// </summary>
        public static DataPushService_1_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new DataPushService_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("event.DataPushService:1.0.1", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class EntrySettings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public EntrySettings() {
            }
            public object Clone() {
                // Shares one JsonObject between original and copy: changing fields in either is
                // seen through both.
                return new DataPushService_1_0_1.EntrySettings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static DataPushService_1_0_1.EntrySettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // agent is unused; json is stored as given, and EntryStatus below works the same
                // way.
                return new DataPushService_1_0_1.EntrySettings { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class EntryStatus : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public EntryStatus() {
            }
            public object Clone() {
                return new DataPushService_1_0_1.EntryStatus { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static DataPushService_1_0_1.EntryStatus Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new DataPushService_1_0_1.EntryStatus { fields = json };
            }
        }
        /// <summary>
        /// Derives from UserEvent, so beside entryId and settings it carries actUserName and
        /// actIpAddr, both starting as empty strings.
        /// </summary>
        public class EntryAddedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int entryId = 0;
            /// <summary>
            /// Defaults to an empty EntrySettings, so settings is not null before any decode.
            /// </summary>
            public DataPushService_1_0_1.EntrySettings settings = new DataPushService_1_0_1.EntrySettings();

            public EntryAddedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("event.DataPushService_1_0_1.EntryAddedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class EntryModifiedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int entryId = 0;
            public DataPushService_1_0_1.EntrySettings oldSettings = new DataPushService_1_0_1.EntrySettings();
            /// <summary>
            /// oldSettings and newSettings are separate empty objects by default, not one shared
            /// instance, so a change to one's fields does not reach the other.
            /// </summary>
            public DataPushService_1_0_1.EntrySettings newSettings = new DataPushService_1_0_1.EntrySettings();

            public EntryModifiedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("event.DataPushService_1_0_1.EntryModifiedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class EntryDeletedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int entryId = 0;

            public EntryDeletedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("event.DataPushService_1_0_1.EntryDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        /// <summary>
        /// Unlike the three events above, this one derives straight from idl.Event, so it carries
        /// no actUserName or actIpAddr.
        /// </summary>
        public class EntryStatusChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public int entryId = 0;
            /// <summary>
            /// newStatus starts as an EntryStatus over an empty JsonObject; Encode on it gives that
            /// empty object.
            /// </summary>
            public DataPushService_1_0_1.EntryStatus newStatus = new DataPushService_1_0_1.EntryStatus();

            public EntryStatusChangedEvent() {
            }
            /// <summary>
            /// The type name carries the DataPushService_1_0_1 class name, not the
            /// event.DataPushService:1.0.1 form used by the proxy's typeInfo.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("event.DataPushService_1_0_1.EntryStatusChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
