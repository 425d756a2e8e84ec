// Written for the SDK: event.AlarmManager, the types its codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl._event {
    using System;
    /// <summary>
    /// Proxy for the device object at rid, reached through agent; this constructor keeps whatever
    /// TypeInfo it is handed, which StaticCast relies on.
    /// </summary>
    public class AlarmManager : Com.Jalsarix.JsonRpc.ObjectProxy {
        public AlarmManager(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public AlarmManager(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Re-types a proxy without a device call: null gives null, and the given proxy's
        /// StaticTypeInfo is carried over rather than replaced by typeInfo.
        /// </summary>
        public static AlarmManager StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new AlarmManager(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// A null base gives this type no parent, unlike the events below, whose base is idl.Event.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("event.AlarmManager:1.0.0", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Alarm : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Alarm() {
            }
            public object Clone() {
                // The copy is handed this Alarm's fields object itself, so both share one
                // JsonObject and an edit through either shows in both.
                return new AlarmManager.Alarm { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static AlarmManager.Alarm Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // agent is not read; json is stored as given, unchecked, and Encode returns that
                // same object.
                return new AlarmManager.Alarm { fields = json };
            }
        }
        public class AlarmAddedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Starts as an empty Alarm, so alarm is never null on a new event.
            /// </summary>
            public AlarmManager.Alarm alarm = new AlarmManager.Alarm();

            public AlarmAddedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("event.AlarmManager.AlarmAddedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class AlarmUpdatedEvent : Com.Jalsarix.Idl.idl.Event {
            public AlarmManager.Alarm alarm = new AlarmManager.Alarm();

            public AlarmUpdatedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("event.AlarmManager.AlarmUpdatedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class AlarmAcknowledgedEvent : Com.Jalsarix.Idl.idl.Event {
            public string alarmId = "";

            public AlarmAcknowledgedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("event.AlarmManager.AlarmAcknowledgedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
