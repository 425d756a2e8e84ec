// Written for the SDK: peripheral.DeviceManager:5.3.5, with the types that its codecs read
namespace Com.Jalsarix.Idl.peripheral {
    using System;
    using Com.Jalsarix.JsonRpc;
    /// <summary>
    /// Wraps a remote peripheral.DeviceManager:5.3.5 object, known by an Agent and a string id, as
    /// a typed proxy and declares the values and events of that interface. Its constructors and
    /// StaticCast only forward an agent, id and TypeInfo to ObjectProxy. Settings and
    /// FirmwareUpdateState keep the JsonObject they were decoded from and give it back from Encode.
    /// Device events carry two lists of Device_7_0_2, package events two lists of
    /// PackageInfo_3_0_0. Each event hides its inherited static TypeInfo with new and builds its
    /// own from its base's, so names chain up to Event or UserEvent.
    /// </summary>
    public class DeviceManager_5_3_5 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Forwards the TypeInfo untouched; StaticCast uses this to keep a source proxy's TypeInfo.
        /// </summary>
        public DeviceManager_5_3_5(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Supplies this class's typeInfo, so the proxy reports peripheral.DeviceManager:5.3.5.
        /// </summary>
        public DeviceManager_5_3_5(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static DeviceManager_5_3_5 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Makes no remote call: null returns null, and any other proxy is rewrapped with its
            // own Agent, Rid and StaticTypeInfo.
            return proxy == null ? null : new DeviceManager_5_3_5(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("peripheral.DeviceManager:5.3.5", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            /// <summary>
            /// Empty until Decode replaces it, so a Settings built with new encodes to {}.
            /// </summary>
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                // The copy refers to the same JsonObject as the original, so an edit through one
                // shows in the other.
                return new DeviceManager_5_3_5.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Returns the held object, not a copy; a Settings decoded from null gives null
                // here.
                return fields;
            }
            public static DeviceManager_5_3_5.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // Stores json as the whole value without reading any key, so any object decodes
                // and round-trips unchanged.
                return new DeviceManager_5_3_5.Settings { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class FirmwareUpdateState : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public FirmwareUpdateState() {
            }
            public object Clone() {
                // Shares its JsonObject with the original, as Settings.Clone does.
                return new DeviceManager_5_3_5.FirmwareUpdateState { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static DeviceManager_5_3_5.FirmwareUpdateState Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // The given object becomes the whole state; nothing in it is checked.
                return new DeviceManager_5_3_5.FirmwareUpdateState { fields = json };
            }
        }
        public class DeviceEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Starts empty, not null; DeviceAddedEvent and DeviceRemovedEvent inherit this list
            /// and add no fields.
            /// </summary>
            public System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.Device_7_0_2> devices = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.Device_7_0_2>();
            /// <summary>
            /// A separate List instance from devices, so filling one leaves the other as it was.
            /// </summary>
            public System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.Device_7_0_2> allDevices = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.Device_7_0_2>();

            public DeviceEvent() {
            }
            /// <summary>
            /// new hides Event.typeInfo, so DeviceEvent.typeInfo names this entry while the parent
            /// read here is still Event's own.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_3_5.DeviceEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class DeviceAddedEvent : DeviceEvent {

            public DeviceAddedEvent() {
            }
            /// <summary>
            /// Reading DeviceEvent.typeInfo runs that class's static initializer first, so the
            /// parent exists before this entry is built.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_3_5.DeviceAddedEvent:1.0.0", DeviceEvent.typeInfo);
        }
        public class DeviceRemovedEvent : DeviceEvent {

            public DeviceRemovedEvent() {
            }
            /// <summary>
            /// Differs from DeviceAddedEvent only by this name and its type; both carry the same
            /// two lists.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_3_5.DeviceRemovedEvent:1.0.0", DeviceEvent.typeInfo);
        }
        public class PackageEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Both lists start empty; PackageAddedEvent and PackageRemovedEvent inherit them and
            /// declare nothing more.
            /// </summary>
            public System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0> packageInfos = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0>();
            public System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0> allPackages = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.PackageInfo_3_0_0>();

            public PackageEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_3_5.PackageEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class PackageAddedEvent : PackageEvent {

            public PackageAddedEvent() {
            }
            /// <summary>
            /// Chains PackageAddedEvent to PackageEvent and on to Event.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_3_5.PackageAddedEvent:1.0.0", PackageEvent.typeInfo);
        }
        public class PackageRemovedEvent : PackageEvent {

            public PackageRemovedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_3_5.PackageRemovedEvent:1.0.0", PackageEvent.typeInfo);
        }
        /// <summary>
        /// Derives from UserEvent, so its typeInfo takes UserEvent.typeInfo as parent instead of
        /// Event.typeInfo.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// oldSettings and newSettings start as two separate Settings, each with its own empty
            /// JsonObject.
            /// </summary>
            public DeviceManager_5_3_5.Settings oldSettings = new DeviceManager_5_3_5.Settings();
            public DeviceManager_5_3_5.Settings newSettings = new DeviceManager_5_3_5.Settings();

            public SettingsChangedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_3_5.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        // No file names the states: the codec carries the number as it is.
        public enum DeviceFirmwareUpdateState {
        }
        public class DeviceFirmwareUpdateStateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// The version and serial strings start empty, never null, on a new event.
            /// </summary>
            public string oldVersion = "";
            public string newVersion = "";
            public string serial = "";
            /// <summary>
            /// The cast gives the enum's default; with no named members, a stored value such as 5
            /// stays a number and prints as "5".
            /// </summary>
            public DeviceManager_5_3_5.DeviceFirmwareUpdateState state = (DeviceManager_5_3_5.DeviceFirmwareUpdateState) 0;

            public DeviceFirmwareUpdateStateChangedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_3_5.DeviceFirmwareUpdateStateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class FirmwareUpdateStateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// A new event holds an empty FirmwareUpdateState, which encodes to {}.
            /// </summary>
            public DeviceManager_5_3_5.FirmwareUpdateState newState = new DeviceManager_5_3_5.FirmwareUpdateState();

            public FirmwareUpdateStateChangedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_3_5.FirmwareUpdateStateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class UnknownDeviceAttachedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// romCode starts as an empty string and position as an empty list of PosElement_2_0_0.
            /// </summary>
            public string romCode = "";
            public System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.PosElement_2_0_0> position = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.PosElement_2_0_0>();

            public UnknownDeviceAttachedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_3_5.UnknownDeviceAttachedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
