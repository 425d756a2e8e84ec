// Written for the SDK: peripheral.DeviceManager:2.0.0, with the types that its codecs read
namespace Com.Jalsarix.Idl.peripheral {
    using System;
    using Com.Jalsarix.JsonRpc;
    public class DeviceManager_2_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Passes all three arguments to ObjectProxy as they are. StaticCast calls this form so
        /// that the type of the proxy it wraps is kept.
        /// </summary>
        public DeviceManager_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Supplies this class's own typeInfo, so a proxy built from just agent and rid is tagged
        /// peripheral.DeviceManager:2.0.0.
        /// </summary>
        public DeviceManager_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static DeviceManager_2_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Null in gives null out. Any other proxy is rewrapped over the same Agent and Rid
            // with its own StaticTypeInfo, whatever class it came from.
            return proxy == null ? null : new DeviceManager_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// Null as the second argument leaves this type with no parent TypeInfo. The nested events
        /// pass their base class's typeInfo in that place.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("peripheral.DeviceManager:2.0.0", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                // The clone gets the same JsonObject reference, so a key added through either
                // object's fields shows in both.
                return new DeviceManager_2_0_0.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Hands back the stored object itself, so a caller that edits the result edits
                // this Settings. After Decode(null, agent) it returns null.
                return fields;
            }
            public static DeviceManager_2_0_0.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new DeviceManager_2_0_0.Settings { fields = json };
            }
        }
        public class DeviceEvent : Com.Jalsarix.Idl.idl.Event {

            public DeviceEvent() {
            }
            /// <summary>
            /// static new hides Event.typeInfo, and the second argument chains this TypeInfo to
            /// Event's, the same way the class derives from Event.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_2_0_0.DeviceEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class DeviceAddedEvent : DeviceEvent {

            public DeviceAddedEvent() {
            }
            /// <summary>
            /// Reading DeviceEvent.typeInfo runs DeviceEvent's static initializer first if it has
            /// not yet run, so the parent passed here is the built object.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_2_0_0.DeviceAddedEvent:1.0.0", DeviceEvent.typeInfo);
        }
        public class DeviceRemovedEvent : DeviceEvent {

            public DeviceRemovedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_2_0_0.DeviceRemovedEvent:1.0.0", DeviceEvent.typeInfo);
        }
        public class PackageEvent : Com.Jalsarix.Idl.idl.Event {

            public PackageEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_2_0_0.PackageEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class PackageAddedEvent : PackageEvent {

            public PackageAddedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_2_0_0.PackageAddedEvent:1.0.0", PackageEvent.typeInfo);
        }
        public class PackageRemovedEvent : PackageEvent {

            public PackageRemovedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_2_0_0.PackageRemovedEvent:1.0.0", PackageEvent.typeInfo);
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// Both settings start as a Settings holding an empty JsonObject, so Encode on either
            /// returns an empty object rather than null.
            /// </summary>
            public DeviceManager_2_0_0.Settings oldSettings = new DeviceManager_2_0_0.Settings();
            public DeviceManager_2_0_0.Settings newSettings = new DeviceManager_2_0_0.Settings();

            public SettingsChangedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_2_0_0.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        // No file names the states: the codec carries the number as it is.
        public enum DeviceFirmwareUpdateState {
        }
        public class DeviceFirmwareUpdateStateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public string oldVersion = "";
            public string newVersion = "";
            public string serial = "";
            /// <summary>
            /// The enum has no members, so (DeviceFirmwareUpdateState)0 is just its default value,
            /// and the field holds whatever integer is assigned to it.
            /// </summary>
            public DeviceManager_2_0_0.DeviceFirmwareUpdateState state = (DeviceManager_2_0_0.DeviceFirmwareUpdateState) 0;

            public DeviceFirmwareUpdateStateChangedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_2_0_0.DeviceFirmwareUpdateStateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
