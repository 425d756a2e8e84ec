// Written for the SDK: peripheral.DeviceManager:5.0.1, with the types that its users and codecs read
namespace Com.Jalsarix.Idl.peripheral {
    using System;
    using Com.Jalsarix.JsonRpc;
    /// <summary>
    /// Gives a typed handle to a remote peripheral.DeviceManager:5.0.1 object, reached through an
    /// Agent and a string id, and declares the values and events that travel with it. Apart from
    /// StaticCast the class has no methods; its constructors only pass the agent, id and a TypeInfo
    /// to ObjectProxy. Settings, FirmwareUpdateState and Statistics each wrap one raw JsonObject,
    /// so Decode then Encode returns the very object that came in. Each event class builds its
    /// static TypeInfo from its base class's, giving chains such as DeviceAddedEvent, DeviceEvent,
    /// Event. A newly built value or event has no null field.
    /// </summary>
    public class DeviceManager_5_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Passes the given TypeInfo to ObjectProxy unchanged; StaticCast uses this form to carry
        /// another proxy's TypeInfo over.
        /// </summary>
        public DeviceManager_5_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Supplies this class's own static typeInfo, so a proxy made from just an agent and an id
        /// reports peripheral.DeviceManager:5.0.1.
        /// </summary>
        public DeviceManager_5_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Re-wraps a proxy as this type without any remote call: null gives null, and otherwise
        /// the new proxy shares the source's Agent and Rid and keeps its StaticTypeInfo rather than
        /// this class's typeInfo.
        /// </summary>
        public static DeviceManager_5_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new DeviceManager_5_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The second argument is null here, while each event type below passes its base class's
        /// typeInfo in that place.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("peripheral.DeviceManager:5.0.1", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class FirmwareUpdateState : System.ICloneable {
            /// <summary>
            /// Starts as an empty JsonObject, so a state built with new encodes to {} until Decode
            /// puts the received object in its place.
            /// </summary>
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public FirmwareUpdateState() {
            }
            public object Clone() {
                // The clone's fields refers to the same JsonObject as this instance, so a key
                // added through either one shows in both.
                return new DeviceManager_5_0_1.FirmwareUpdateState { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Returns the held object itself, not a copy; a value decoded from null encodes
                // back to null.
                return fields;
            }
            public static DeviceManager_5_0_1.FirmwareUpdateState Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // Stores json itself and reads no key, so a decoded {"a":1} encodes back to that
                // same object, and later changes to it show through this instance.
                return new DeviceManager_5_0_1.FirmwareUpdateState { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                // As with FirmwareUpdateState, the copy shares its JsonObject with the original
                // instead of holding its own.
                return new DeviceManager_5_0_1.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static DeviceManager_5_0_1.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                // Takes the whole JSON object as the Settings value; no key is read or required,
                // so even {} decodes.
                return new DeviceManager_5_0_1.Settings { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Statistics : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Statistics() {
            }
            public object Clone() {
                // Shares the underlying JsonObject with the original rather than copying it.
                return new DeviceManager_5_0_1.Statistics { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static DeviceManager_5_0_1.Statistics Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new DeviceManager_5_0_1.Statistics { fields = json };
            }
        }
        public class DeviceEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Starts empty, not null, so a handler can loop over it on a new event;
            /// DeviceAddedEvent and DeviceRemovedEvent inherit this list and add no fields.
            /// </summary>
            public System.Collections.Generic.List<Device_7_0_2> devices = new System.Collections.Generic.List<Device_7_0_2>();
            /// <summary>
            /// A separate List instance from devices, so adding to one never changes the other.
            /// </summary>
            public System.Collections.Generic.List<Device_7_0_2> allDevices = new System.Collections.Generic.List<Device_7_0_2>();

            public DeviceEvent() {
            }
            /// <summary>
            /// Reading Event.typeInfo runs Event's static initializer first, so the parent is set
            /// before this entry is built.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_0_1.DeviceEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class PackageEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Both lists hold PackageInfo and start empty; PackageAddedEvent and
            /// PackageRemovedEvent inherit them unchanged.
            /// </summary>
            public System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.PackageInfo> packageInfos = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.PackageInfo>();
            public System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.PackageInfo> allPackages = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.PackageInfo>();

            public PackageEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_0_1.PackageEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class PackageAddedEvent : PackageEvent {

            public PackageAddedEvent() {
            }
            /// <summary>
            /// Links to PackageEvent.typeInfo, so the chain runs PackageAddedEvent, PackageEvent,
            /// Event.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_0_1.PackageAddedEvent:1.0.0", PackageEvent.typeInfo);
        }
        public class PackageRemovedEvent : PackageEvent {

            public PackageRemovedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_0_1.PackageRemovedEvent:1.0.0", PackageEvent.typeInfo);
        }
        /// <summary>
        /// Derives from UserEvent rather than Event, and its typeInfo names UserEvent.typeInfo as
        /// the parent to match.
        /// </summary>
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            /// <summary>
            /// oldSettings and newSettings start as two distinct Settings, each wrapping its own
            /// empty JsonObject.
            /// </summary>
            public DeviceManager_5_0_1.Settings oldSettings = new DeviceManager_5_0_1.Settings();
            public DeviceManager_5_0_1.Settings newSettings = new DeviceManager_5_0_1.Settings();

            public SettingsChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_0_1.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        public class DeviceRemovedEvent : DeviceEvent {

            public DeviceRemovedEvent() {
            }
            /// <summary>
            /// Adds no fields, so it differs from DeviceAddedEvent only by this name and its type.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_0_1.DeviceRemovedEvent:1.0.0", DeviceEvent.typeInfo);
        }
        // No file names the states: the codec carries the number as it is.
        public enum DeviceFirmwareUpdateState {
        }
        public class DeviceFirmwareUpdateStateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// The three strings start empty rather than null.
            /// </summary>
            public string oldVersion = "";
            public string newVersion = "";
            public string serial = "";
            /// <summary>
            /// Casting 0 gives the enum's default; with no named members, a number stored here,
            /// such as 3, stays a bare number and ToString gives "3".
            /// </summary>
            public DeviceManager_5_0_1.DeviceFirmwareUpdateState state = (DeviceManager_5_0_1.DeviceFirmwareUpdateState) 0;

            public DeviceFirmwareUpdateStateChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_0_1.DeviceFirmwareUpdateStateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class FirmwareUpdateStateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// A new event holds an empty FirmwareUpdateState, which encodes to {}.
            /// </summary>
            public DeviceManager_5_0_1.FirmwareUpdateState newState = new DeviceManager_5_0_1.FirmwareUpdateState();

            public FirmwareUpdateStateChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_0_1.FirmwareUpdateStateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class UnknownDeviceAttachedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// romCode starts as an empty string and position as an empty list, so neither is null
            /// on a new event.
            /// </summary>
            public string romCode = "";
            public System.Collections.Generic.List<PosElement_2_0_0> position = new System.Collections.Generic.List<PosElement_2_0_0>();

            public UnknownDeviceAttachedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_0_1.UnknownDeviceAttachedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class DeviceAddedEvent : DeviceEvent {

            public DeviceAddedEvent() {
            }
            /// <summary>
            /// Like DeviceRemovedEvent, adds only its name and its link to DeviceEvent.typeInfo,
            /// whose initializer runs before this read.
            /// </summary>
            public static readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_5_0_1.DeviceAddedEvent:1.0.0", DeviceEvent.typeInfo);
        }
    }
}
