// Written for the SDK: peripheral.DeviceSlot:2.0.0, with the types that its codecs read
namespace Com.Jalsarix.Idl.peripheral {
    using System;
    using Com.Jalsarix.JsonRpc;
    /// <summary>
    /// Proxy for a remote object reached through agent and named by rid; it declares no calls of
    /// its own.
    /// </summary>
    public class DeviceSlot_2_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public DeviceSlot_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Uses the static typeInfo, which is set before any constructor runs although it is
        /// declared further down.
        /// </summary>
        public DeviceSlot_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static DeviceSlot_2_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Null in gives null out; otherwise the new proxy shares Agent and Rid and keeps the
            // source proxy's StaticTypeInfo, not this class's typeInfo.
            return proxy == null ? null : new DeviceSlot_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The null base means this type chains to no parent TypeInfo.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("peripheral.DeviceSlot:2.0.0", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                // The copy is a new Settings that is given this.fields itself; no new JsonObject
                // is made for it.
                return new DeviceSlot_2_0_0.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static DeviceSlot_2_0_0.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // A null json leaves fields null, so Encode on the result then returns null.
                return new DeviceSlot_2_0_0.Settings { fields = json };
            }
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Both start as empty Settings, so they are non-null unless replaced.
            /// </summary>
            public DeviceSlot_2_0_0.Settings oldSettings = new DeviceSlot_2_0_0.Settings();
            public DeviceSlot_2_0_0.Settings newSettings = new DeviceSlot_2_0_0.Settings();

            public SettingsChangedEvent() {
            }
            /// <summary>
            /// The name nests the event under this slot type with its own version 1.0.0, and its
            /// TypeInfo chains to UserEvent's.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceSlot_2_0_0.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class DeviceChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Both start null; in this version the device type is Device_3_0_1.
            /// </summary>
            public Com.Jalsarix.Idl.peripheral.Device_3_0_1 oldDevice = null;
            public Com.Jalsarix.Idl.peripheral.Device_3_0_1 newDevice = null;

            public DeviceChangedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceSlot_2_0_0.DeviceChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
