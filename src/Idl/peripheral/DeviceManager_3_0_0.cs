// Written for the SDK: peripheral.DeviceManager:3.0.0, with the types that its codecs read
namespace Com.Jalsarix.Idl.peripheral {
    using System;
    using Com.Jalsarix.JsonRpc;
    public class DeviceManager_3_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Passes agent, rid and ti to ObjectProxy unchanged. StaticCast goes through this form so
        /// that the source proxy's type survives the cast.
        /// </summary>
        public DeviceManager_3_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Supplies the typeInfo below, so the proxy is tagged peripheral.DeviceManager:3.0.0.
        /// </summary>
        public DeviceManager_3_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static DeviceManager_3_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Null yields null. Any other proxy becomes a DeviceManager_3_0_0 that shares its
            // Agent and Rid and keeps its StaticTypeInfo rather than taking typeInfo.
            return proxy == null ? null : new DeviceManager_3_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The null second argument gives this TypeInfo no parent. The nested events put their base
        /// class's typeInfo in that slot.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("peripheral.DeviceManager:3.0.0", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                // A Settings and its clone share one JsonObject, so a key added through either
                // appears in both.
                return new DeviceManager_3_0_0.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                // Returns the held object itself, not a copy. When Decode was given null, this
                // returns null.
                return fields;
            }
            public static DeviceManager_3_0_0.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new DeviceManager_3_0_0.Settings { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class FirmwareUpdateState : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public FirmwareUpdateState() {
            }
            public object Clone() {
                // As with Settings, the clone shares the JsonObject, and Decode below stores its
                // json argument without reading agent.
                return new DeviceManager_3_0_0.FirmwareUpdateState { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static DeviceManager_3_0_0.FirmwareUpdateState Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new DeviceManager_3_0_0.FirmwareUpdateState { fields = json };
            }
        }
        public class DeviceEvent_2_0_0 : Com.Jalsarix.Idl.idl.Event {

            public DeviceEvent_2_0_0() {
            }
            /// <summary>
            /// The C# name carries _2_0_0, while the TypeInfo name puts 2.0.0 after the colon.
            /// static new hides Event.typeInfo, and the second argument chains to it.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_3_0_0.DeviceEvent:2.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class DeviceAddedEvent_2_0_0 : DeviceEvent_2_0_0 {

            public DeviceAddedEvent_2_0_0() {
            }
            /// <summary>
            /// Reading DeviceEvent_2_0_0.typeInfo makes its static initializer run first, so the
            /// parent passed here is already built.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_3_0_0.DeviceAddedEvent:2.0.0", DeviceEvent_2_0_0.typeInfo);
        }
        public class DeviceRemovedEvent_2_0_0 : DeviceEvent_2_0_0 {

            public DeviceRemovedEvent_2_0_0() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_3_0_0.DeviceRemovedEvent:2.0.0", DeviceEvent_2_0_0.typeInfo);
        }
        public class PackageEvent_2_0_0 : Com.Jalsarix.Idl.idl.Event {

            public PackageEvent_2_0_0() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_3_0_0.PackageEvent:2.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class PackageAddedEvent_2_0_0 : PackageEvent_2_0_0 {

            public PackageAddedEvent_2_0_0() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_3_0_0.PackageAddedEvent:2.0.0", PackageEvent_2_0_0.typeInfo);
        }
        public class PackageRemovedEvent_2_0_0 : PackageEvent_2_0_0 {

            public PackageRemovedEvent_2_0_0() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_3_0_0.PackageRemovedEvent:2.0.0", PackageEvent_2_0_0.typeInfo);
        }
        public class SettingsChangedEvent : Com.Jalsarix.Idl._event.UserEvent {
            public DeviceManager_3_0_0.Settings oldSettings = new DeviceManager_3_0_0.Settings();
            /// <summary>
            /// Both settings start as a Settings with an empty JsonObject, so Encode on either
            /// gives an empty object, not null.
            /// </summary>
            public DeviceManager_3_0_0.Settings newSettings = new DeviceManager_3_0_0.Settings();

            public SettingsChangedEvent() {
            }
            /// <summary>
            /// UserEvent.typeInfo is the parent here, matching the class's base, while every other
            /// event in this class chains to Event.
            /// </summary>
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_3_0_0.SettingsChangedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
        }
        // No file names the states: the codec carries the number as it is.
        public enum DeviceFirmwareUpdateState {
        }
        public class DeviceFirmwareUpdateStateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public string oldVersion = "";
            public string newVersion = "";
            public string serial = "";
            /// <summary>
            /// The enum has no members. The cast 0 is its default value, and the field can hold any
            /// integer.
            /// </summary>
            public DeviceManager_3_0_0.DeviceFirmwareUpdateState state = (DeviceManager_3_0_0.DeviceFirmwareUpdateState) 0;

            public DeviceFirmwareUpdateStateChangedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_3_0_0.DeviceFirmwareUpdateStateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class FirmwareUpdateStateChangedEvent : Com.Jalsarix.Idl.idl.Event {
            /// <summary>
            /// Starts as a FirmwareUpdateState whose fields is an empty JsonObject. Unlike
            /// DeviceFirmwareUpdateStateChangedEvent, this event carries only a new state and no
            /// old one.
            /// </summary>
            public DeviceManager_3_0_0.FirmwareUpdateState newState = new DeviceManager_3_0_0.FirmwareUpdateState();

            public FirmwareUpdateStateChangedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.DeviceManager_3_0_0.FirmwareUpdateStateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
