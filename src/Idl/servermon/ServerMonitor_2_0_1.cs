// Written for the SDK: servermon.ServerMonitor:2.0.1, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.servermon {
    using System;
    /// <summary>
    /// Declares no remote calls; it holds the settings struct, three result and state enums and
    /// seven event classes.
    /// </summary>
    public class ServerMonitor_2_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public ServerMonitor_2_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public ServerMonitor_2_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static ServerMonitor_2_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new ServerMonitor_2_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The null parent ends this type's chain at servermon.ServerMonitor:2.0.1.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("servermon.ServerMonitor:2.0.1", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class ServerSettings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public ServerSettings() {
            }
            public object Clone() {
                // Copies only the reference: the clone and the original share one JsonObject, so a
                // change made through either is seen by both.
                return new ServerMonitor_2_0_1.ServerSettings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Returns the stored object itself, not a copy.
                return fields;
            }
            public static ServerMonitor_2_0_1.ServerSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // Keeps the given object by reference and checks or converts no keys, so whatever
                // the device sent comes back from a later Encode.
                return new ServerMonitor_2_0_1.ServerSettings { fields = json };
            }
        }
        // No file names a member of this enum: the number the device sends is kept as it is cast.
        public enum ServerPowerControlResult {
        }
        // No file names a member of this enum: the number the device sends is kept as it is cast.
        public enum ServerPowerState {
        }
        // No file names a member of this enum: the number the device sends is kept as it is cast.
        public enum ServerReachability {
        }
        /// <summary>
        /// The added, deleted, settings-changed and power-control-initiated events derive from
        /// UserEvent; the reachability, power-control-completed and power-state events derive from
        /// idl.Event.
        /// </summary>
        public class ServerAddedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int id = 0;
            /// <summary>
            /// Starts as settings holding an empty JSON object, so it is not null before decoding.
            /// </summary>
            public ServerMonitor_2_0_1.ServerSettings settings = new ServerMonitor_2_0_1.ServerSettings();

            public ServerAddedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("servermon.ServerMonitor_2_0_1.ServerAddedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class ServerDeletedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int id = 0;

            public ServerDeletedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("servermon.ServerMonitor_2_0_1.ServerDeletedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class ServerSettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int id = 0;
            /// <summary>
            /// The old and new settings each get their own empty default, so before decoding they
            /// are distinct objects.
            /// </summary>
            public ServerMonitor_2_0_1.ServerSettings oldSettings = new ServerMonitor_2_0_1.ServerSettings();
            public ServerMonitor_2_0_1.ServerSettings newSettings = new ServerMonitor_2_0_1.ServerSettings();

            public ServerSettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("servermon.ServerMonitor_2_0_1.ServerSettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class ServerReachabilityEvent : Com.Jalsarix.Idl.idl.Event {
            public int id = 0;
            /// <summary>
            /// Empty, not null, by default.
            /// </summary>
            public string host = "";
            /// <summary>
            /// The enum names no members, so 0 is written as a cast; any number the device sends is
            /// stored the same way.
            /// </summary>
            public ServerMonitor_2_0_1.ServerReachability reachable = (ServerMonitor_2_0_1.ServerReachability) 0;

            public ServerReachabilityEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("servermon.ServerMonitor_2_0_1.ServerReachabilityEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class ServerPowerControlInitiatedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public int id = 0;
            public string host = "";
            /// <summary>
            /// False by default.
            /// </summary>
            public bool on = false;

            public ServerPowerControlInitiatedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("servermon.ServerMonitor_2_0_1.ServerPowerControlInitiatedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class ServerPowerControlCompletedEvent : Com.Jalsarix.Idl.idl.Event {
            public int id = 0;
            public string host = "";
            /// <summary>
            /// Defaults to 0 by cast, as reachable does.
            /// </summary>
            public ServerMonitor_2_0_1.ServerPowerControlResult result = (ServerMonitor_2_0_1.ServerPowerControlResult) 0;

            public ServerPowerControlCompletedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("servermon.ServerMonitor_2_0_1.ServerPowerControlCompletedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class ServerPowerStateEvent : Com.Jalsarix.Idl.idl.Event {
            public int id = 0;
            public string host = "";
            /// <summary>
            /// Both power states default to 0.
            /// </summary>
            public ServerMonitor_2_0_1.ServerPowerState oldPowerState = (ServerMonitor_2_0_1.ServerPowerState) 0;
            public ServerMonitor_2_0_1.ServerPowerState newPowerState = (ServerMonitor_2_0_1.ServerPowerState) 0;

            public ServerPowerStateEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("servermon.ServerMonitor_2_0_1.ServerPowerStateEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
