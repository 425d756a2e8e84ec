/*
 * Codecs for device manager events map each event object to a JSON object and back, one class per
 * event type, and each class's Register method adds it to the ValueObjectCodec registry. Every
 * encoder calls its base codec first and then writes its own keys. Every decoder reuses the
 * supplied object or creates one, calls its base decoder, then reads the same keys. Inheritance
 * follows the events: DeviceAdded and DeviceRemoved reuse DeviceEvent's two device lists,
 * PackageAdded and PackageRemoved reuse PackageEvent, settings changes build on UserEvent, and the
 * rest build on Event. Devices are nested through the registry; settings, firmware update state
 * and position elements use an instance Encode paired with a static Decode.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.Util;
using LightJson;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_0_1 {
    /// <summary>
    /// DeviceEvent carries two device lists, devices and allDevices. The added and removed codecs
    /// inherit both and add no keys of their own.
    /// </summary>
    public class DeviceEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public DeviceEvent_ValObjCodec() {}

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceEvent.typeInfo, new DeviceEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceEvent) vo;
            // Each device goes through ValueObjectCodec.Encode rather than a method on the
            // element, so its encoding is found through the registry. The array keeps list order,
            // and an empty list gives an empty array.
            json["devices"] = new JsonArray(value.devices.Select((Com.Jalsarix.Idl.peripheral.Device_7_0_2 _value) => { return ValueObjectCodec.Encode( _value); }));
            // allDevices is encoded separately from devices, so a device held in both lists
            // appears twice in the JSON.
            json["allDevices"] = new JsonArray(value.allDevices.Select((Com.Jalsarix.Idl.peripheral.Device_7_0_2 _value) => { return ValueObjectCodec.Encode( _value); }));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceEvent value;
            // A null vo gets a fresh DeviceEvent; an object of an unrelated type throws
            // InvalidCastException.
            if(vo == null) {
                value = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceEvent();
            }
            else {
                value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceEvent) vo;
            }
            base.DecodeValObj(value, json, agent);

            // Each array element is cast to JsonObject and decoded with DecodeAs against
            // Device_7_0_2.typeInfo. The List constructor enumerates the Select at once, so all
            // devices are decoded on this line, and an exception in any element stops the whole
            // decode. An empty array yields an empty list. On a reused object the old list is
            // replaced, not merged.
            value.devices = new List<Com.Jalsarix.Idl.peripheral.Device_7_0_2>(json["devices"].AsJsonArray.Select((LightJson.JsonValue _value) => { return (Com.Jalsarix.Idl.peripheral.Device_7_0_2) ValueObjectCodec.DecodeAs((JsonObject)_value, agent, Com.Jalsarix.Idl.peripheral.Device_7_0_2.typeInfo); } ));
            // Decoded exactly as devices, so the same empty-array and failure rules apply.
            value.allDevices = new List<Com.Jalsarix.Idl.peripheral.Device_7_0_2>(json["allDevices"].AsJsonArray.Select((LightJson.JsonValue _value) => { return (Com.Jalsarix.Idl.peripheral.Device_7_0_2) ValueObjectCodec.DecodeAs((JsonObject)_value, agent, Com.Jalsarix.Idl.peripheral.Device_7_0_2.typeInfo); } ));

            return value;
        }
    }
    /// <summary>
    /// PackageAddedEvent adds no fields, so all its keys come from PackageEvent_ValObjCodec. The
    /// class gives the added event its own registry entry and a decoder that creates the right
    /// object type.
    /// </summary>
    public class PackageAddedEvent_ValObjCodec : DeviceManager_5_0_1.PackageEvent_ValObjCodec {

        public PackageAddedEvent_ValObjCodec() {}

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.PackageAddedEvent.typeInfo, new PackageAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            // The cast checks the type only: a value of another event type throws
            // InvalidCastException here, after the base keys have been written.
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.PackageAddedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.PackageAddedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.PackageAddedEvent value;
            if(vo == null) {
                // A null vo gets a PackageAddedEvent, so the new object matches the typeInfo this
                // codec is registered under.
                value = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.PackageAddedEvent();
            }
            else {
                value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.PackageAddedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);

            return value;
        }
    }
    /// <summary>
    /// This has the same shape as PackageAddedEvent; the two produce identical keys apart from
    /// whatever the base codec writes.
    /// </summary>
    public class PackageRemovedEvent_ValObjCodec : DeviceManager_5_0_1.PackageEvent_ValObjCodec {

        public PackageRemovedEvent_ValObjCodec() {}

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.PackageRemovedEvent.typeInfo, new PackageRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.PackageRemovedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.PackageRemovedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.PackageRemovedEvent value;
            if(vo == null) {
                value = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.PackageRemovedEvent();
            }
            else {
                value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.PackageRemovedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);

            return value;
        }
    }
    /// <summary>
    /// Builds on UserEvent rather than Event, so the JSON also carries UserEvent's keys, plus the
    /// settings before and after the change.
    /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public SettingsChangedEvent_ValObjCodec() {}

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.SettingsChangedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.SettingsChangedEvent) vo;
            // Both settings values are nested through Settings' own Encode and read back with
            // Settings.Decode, so a key change there affects both fields.
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.SettingsChangedEvent value;
            if(vo == null) {
                value = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.SettingsChangedEvent();
            }
            else {
                value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.SettingsChangedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);

            // Each settings value is cast to JsonObject and decoded independently of the other.
            value.oldSettings = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.Settings.Decode((JsonObject) json["oldSettings"], agent);
            value.newSettings = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.Settings.Decode((JsonObject) json["newSettings"], agent);

            return value;
        }
    }
    /// <summary>
    /// Removal events share DeviceEvent's two lists and add nothing.
    /// </summary>
    public class DeviceRemovedEvent_ValObjCodec : DeviceManager_5_0_1.DeviceEvent_ValObjCodec {

        public DeviceRemovedEvent_ValObjCodec() {}

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceRemovedEvent.typeInfo, new DeviceRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceRemovedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceRemovedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceRemovedEvent value;
            if(vo == null) {
                value = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceRemovedEvent();
            }
            else {
                value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceRemovedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);

            return value;
        }
    }
    /// <summary>
    /// Describes a firmware update on a single device, identified by a serial string, with old and
    /// new version strings and an enum state.
    /// </summary>
    public class DeviceFirmwareUpdateStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public DeviceFirmwareUpdateStateChangedEvent_ValObjCodec() {}

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceFirmwareUpdateStateChangedEvent.typeInfo, new DeviceFirmwareUpdateStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceFirmwareUpdateStateChangedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceFirmwareUpdateStateChangedEvent) vo;
            json["oldVersion"] = value.oldVersion;
            json["newVersion"] = value.newVersion;
            json["serial"] = value.serial;
            // The enum goes out as its integer value, first as int and then as a nullable double.
            // Decode reverses this with an int cast and then an enum cast, so a state with value 2
            // is written as 2.0 and read back as 2. C# does not check enum casts, so an integer
            // with no matching member still decodes without error.
            json["state"] = (double?) (int) value.state;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceFirmwareUpdateStateChangedEvent value;
            if(vo == null) {
                value = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceFirmwareUpdateStateChangedEvent();
            }
            else {
                value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceFirmwareUpdateStateChangedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);

            // Version and serial strings are copied as they are, with no parsing.
            value.oldVersion = (string)json["oldVersion"];
            value.newVersion = (string)json["newVersion"];
            value.serial = (string)json["serial"];
            value.state = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceFirmwareUpdateState)(int)json["state"];

            return value;
        }
    }
    /// <summary>
    /// Unlike the per-device event, this one carries a single nested FirmwareUpdateState object
    /// instead of flat fields.
    /// </summary>
    public class FirmwareUpdateStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public FirmwareUpdateStateChangedEvent_ValObjCodec() {}

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.FirmwareUpdateStateChangedEvent.typeInfo, new FirmwareUpdateStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.FirmwareUpdateStateChangedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.FirmwareUpdateStateChangedEvent) vo;
            // newState is nested through its own Encode and read back by
            // FirmwareUpdateState.Decode.
            json["newState"] = value.newState.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.FirmwareUpdateStateChangedEvent value;
            if(vo == null) {
                value = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.FirmwareUpdateStateChangedEvent();
            }
            else {
                value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.FirmwareUpdateStateChangedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);

            value.newState = Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.FirmwareUpdateState.Decode((JsonObject) json["newState"], agent);

            return value;
        }
    }
    /// <summary>
    /// Carries the romCode string of an unrecognized device and its position, which is an ordered
    /// list of PosElement_2_0_0 values.
    /// </summary>
    public class UnknownDeviceAttachedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public UnknownDeviceAttachedEvent_ValObjCodec() {}

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.UnknownDeviceAttachedEvent.typeInfo, new UnknownDeviceAttachedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.UnknownDeviceAttachedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.UnknownDeviceAttachedEvent) vo;
            json["romCode"] = value.romCode;
            // Position elements are encoded by their own Encode, not through the registry as
            // devices are. The array keeps path order.
            json["position"] = new JsonArray(value.position.Select((Com.Jalsarix.Idl.peripheral.PosElement_2_0_0 _value) => { return (JsonValue)_value.Encode(); }));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.UnknownDeviceAttachedEvent value;
            if(vo == null) {
                value = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.UnknownDeviceAttachedEvent();
            }
            else {
                value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.UnknownDeviceAttachedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);

            value.romCode = (string)json["romCode"];
            // Each element is cast to JsonObject and decoded by PosElement_2_0_0.Decode with the
            // same agent. The List constructor forces the whole array to decode here, and an empty
            // array gives an empty position list.
            value.position = new List<Com.Jalsarix.Idl.peripheral.PosElement_2_0_0>(json["position"].AsJsonArray.Select((LightJson.JsonValue _value) => { return Com.Jalsarix.Idl.peripheral.PosElement_2_0_0.Decode((JsonObject) _value, agent); } ));

            return value;
        }
    }
    /// <summary>
    /// Added events share DeviceEvent's two lists and add no keys, exactly like DeviceRemovedEvent.
    /// </summary>
    public class DeviceAddedEvent_ValObjCodec : DeviceManager_5_0_1.DeviceEvent_ValObjCodec {

        public DeviceAddedEvent_ValObjCodec() {}

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceAddedEvent.typeInfo, new DeviceAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceAddedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceAddedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceAddedEvent value;
            if(vo == null) {
                value = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceAddedEvent();
            }
            else {
                value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_0_1.DeviceAddedEvent) vo;
            }
            base.DecodeValObj(value, json, agent);

            return value;
        }
    }
}
