// Written for the SDK: cascading.CascadeManager:3.0.0, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.cascading {
    using System;
    /// <summary>
    /// Proxy for cascading.CascadeManager:3.0.0. It stands beside CascadeManager rather than
    /// deriving from it, so its nested events are separate classes with their own type names.
    /// </summary>
    public class CascadeManager_3_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public CascadeManager_3_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public CascadeManager_3_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static CascadeManager_3_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Keeps the source proxy's Agent, Rid and StaticTypeInfo; a null proxy gives null.
            return proxy == null ? null : new CascadeManager_3_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("cascading.CascadeManager:3.0.0", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class LinkPortStatus : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public LinkPortStatus() {
            }
            public object Clone() {
                // The clone shares the same JsonObject as the original, so a change made through
                // either one's fields shows in both.
                return new CascadeManager_3_0_0.LinkPortStatus { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            /// <summary>
            /// The agent argument is not read, and the given object is stored as it is rather than
            /// copied.
            /// </summary>
            public static CascadeManager_3_0_0.LinkPortStatus Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new CascadeManager_3_0_0.LinkPortStatus { fields = json };
            }
        }
        // No file names a member of this enum: the number the device sends is kept as it is cast.
        public enum LinkUnitType {
        }
        /// <summary>
        /// Derives from idl.Event, not UserEvent, so its type chain runs straight to idl.Event and
        /// on to ValueObject.
        /// </summary>
        public class LinkPortStatusChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Both statuses start as empty-field objects rather than null, so calling Encode on
            /// either before decoding gives an empty JsonObject.
            /// </summary>
            public CascadeManager_3_0_0.LinkPortStatus oldStatus = new CascadeManager_3_0_0.LinkPortStatus();
            public CascadeManager_3_0_0.LinkPortStatus newStatus = new CascadeManager_3_0_0.LinkPortStatus();

            public LinkPortStatusChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("cascading.CascadeManager_3_0_0.LinkPortStatusChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class LinkUnitAddedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int linkId = 0;
            /// <summary>
            /// Cast from 0 because the enum names no members. A device value such as 3 is held as
            /// (LinkUnitType)3 and prints as "3".
            /// </summary>
            public CascadeManager_3_0_0.LinkUnitType type = (CascadeManager_3_0_0.LinkUnitType) 0;
            public string host = "";

            public LinkUnitAddedEvent() {
            }
            /// <summary>
            /// This name reads CascadeManager_3_0_0 where the 1.0.0 proxy's event reads
            /// CascadeManager, so the two LinkUnitAddedEvent classes do not share a type name.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("cascading.CascadeManager_3_0_0.LinkUnitAddedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class LinkUnitReleasedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int linkId = 0;
            public CascadeManager_3_0_0.LinkUnitType type = (CascadeManager_3_0_0.LinkUnitType) 0;
            public string host = "";

            public LinkUnitReleasedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("cascading.CascadeManager_3_0_0.LinkUnitReleasedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
    }
}
