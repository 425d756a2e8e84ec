/*
 * Codecs for the JSON form of device-manager events: lists of devices, pairs of settings, firmware
 * versions with a state, and a ROM code with a position. Each Register stores a codec instance
 * with ValueObjectCodec under the event's type info. Every EncodeValObj and DecodeValObj calls its
 * base first and then writes or reads only the event's own keys. This is how the removed-device
 * codec gets its devices and allDevices lists from the DeviceEvent codec declared here. Decoding
 * fills the instance it is given, or a new one when given null, and returns it.
 */
using System.Linq;
using Com.Jalsarix.JsonRpc._event;
using LightJson;
using Com.Jalsarix.Idl.peripheral;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_5;
using Com.Jalsarix.JsonRpc.idl;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_5
{
    public class DeviceEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public static void Register()
        {
            // This registers only the DeviceEvent type info. DeviceRemovedEvent registers its own
            // codec separately, so each type info is paired with its own instance.
            ValueObjectCodec.RegisterCodec(DeviceEvent.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_5.DeviceEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            DeviceEvent value = (DeviceEvent)vo;
            // Devices go through ValueObjectCodec.Encode rather than an Encode method on the
            // element, unlike the package and position lists in these files. The JSON arrays keep
            // list order.
            json["devices"] = new JsonArray(from _value in value.devices select ValueObjectCodec.Encode(_value));
            json["allDevices"] = new JsonArray(from _value in value.allDevices select ValueObjectCodec.Encode(_value));
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            DeviceEvent value = vo != null ? (DeviceEvent)vo : new DeviceEvent();
            base.DecodeValObj(value, json, agent);
            // Each element is cast to JsonObject and passed to ValueObjectCodec.DecodeAs with
            // Device_7_0_2's type info, and the result is cast to Device_7_0_2. A result of
            // another type therefore throws InvalidCastException.
            value.devices = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.Device_7_0_2>(from _value in json["devices"].AsJsonArray select (Com.Jalsarix.Idl.peripheral.Device_7_0_2)ValueObjectCodec.DecodeAs((JsonObject)_value, agent, Com.Jalsarix.Idl.peripheral.Device_7_0_2.typeInfo));
            value.allDevices = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.Device_7_0_2>(from _value in json["allDevices"].AsJsonArray select (Com.Jalsarix.Idl.peripheral.Device_7_0_2)ValueObjectCodec.DecodeAs((JsonObject)_value, agent, Com.Jalsarix.Idl.peripheral.Device_7_0_2.typeInfo));
            return value;
        }
    }

    public class PackageAddedEvent_ValObjCodec : PackageEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(PackageAddedEvent.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_5.PackageAddedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            PackageAddedEvent value = (PackageAddedEvent)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            // A null vo yields a new PackageAddedEvent; otherwise the given object is cast and
            // filled. All fields come from the base codec, because this codec reads no key of its
            // own.
            PackageAddedEvent value = vo != null ? (PackageAddedEvent)vo : new PackageAddedEvent();
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }

    public class PackageRemovedEvent_ValObjCodec : PackageEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(PackageRemovedEvent.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_5.PackageRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            PackageRemovedEvent value = (PackageRemovedEvent)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            PackageRemovedEvent value = vo != null ? (PackageRemovedEvent)vo : new PackageRemovedEvent();
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }

    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(SettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_5.SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            SettingsChangedEvent value = (SettingsChangedEvent)vo;
            // Both settings objects are encoded by their own Encode and stored as nested JSON
            // objects. Each must be non-null, because Encode is called on them directly.
            json["oldSettings"] = (JsonValue)value.oldSettings.Encode();
            json["newSettings"] = (JsonValue)value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            SettingsChangedEvent value = vo != null ? (SettingsChangedEvent)vo : new SettingsChangedEvent();
            base.DecodeValObj(value, json, agent);
            // Each key must hold a JSON object. The cast to JsonObject and the Settings.Decode of
            // the DeviceManager_5_3_5 version rebuild the old and new pair.
            value.oldSettings = Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_5.Settings.Decode((JsonObject)json["oldSettings"], agent);
            value.newSettings = Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_5.Settings.Decode((JsonObject)json["newSettings"], agent);
            return value;
        }
    }

    public class DeviceRemovedEvent_ValObjCodec : DeviceEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DeviceRemovedEvent.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_5.DeviceRemovedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            DeviceRemovedEvent value = (DeviceRemovedEvent)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            // Passing the new DeviceRemovedEvent down lets the DeviceEvent_ValObjCodec of this
            // namespace fill devices and allDevices into it instead of creating a plain
            // DeviceEvent.
            DeviceRemovedEvent value = vo != null ? (DeviceRemovedEvent)vo : new DeviceRemovedEvent();
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }

    public class DeviceFirmwareUpdateStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_5.DeviceFirmwareUpdateStateChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_5.DeviceFirmwareUpdateStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            DeviceFirmwareUpdateStateChangedEvent value = (DeviceFirmwareUpdateStateChangedEvent)vo;
            // The two versions and the serial go out as JSON strings under keys named like the
            // fields.
            json["oldVersion"] = (JsonValue)value.oldVersion;
            json["newVersion"] = (JsonValue)value.newVersion;
            json["serial"] = (JsonValue)value.serial;
            // The state is written as the enum's underlying integer, so a member whose value is 3
            // is sent as 3. Renumbering the enum members changes what goes over the wire.
            json["state"] = (JsonValue)((int)value.state);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            DeviceFirmwareUpdateStateChangedEvent value = vo != null ? (DeviceFirmwareUpdateStateChangedEvent)vo : new DeviceFirmwareUpdateStateChangedEvent();
            base.DecodeValObj(value, json, agent);
            value.oldVersion = (string)json["oldVersion"];
            value.newVersion = (string)json["newVersion"];
            value.serial = (string)json["serial"];
            // The integer is cast straight back to the enum, so 3 returns the member with value 3.
            // A number that matches no member still gives an enum value without error, because C#
            // enum casts do not check membership.
            value.state = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_5.DeviceFirmwareUpdateState)(int)json["state"];
            return value;
        }
    }

    public class FirmwareUpdateStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(FirmwareUpdateStateChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_5.FirmwareUpdateStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            FirmwareUpdateStateChangedEvent value = (FirmwareUpdateStateChangedEvent)vo;
            // newState is a nested value object encoded by its own Encode, so it must not be null.
            json["newState"] = (JsonValue)value.newState.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            FirmwareUpdateStateChangedEvent value = vo != null ? (FirmwareUpdateStateChangedEvent)vo : new FirmwareUpdateStateChangedEvent();
            base.DecodeValObj(value, json, agent);
            // The nested object is rebuilt with the FirmwareUpdateState.Decode of the
            // DeviceManager_5_3_5 version.
            value.newState = Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_5.FirmwareUpdateState.Decode((JsonObject)json["newState"], agent);
            return value;
        }
    }

    public class UnknownDeviceAttachedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(UnknownDeviceAttachedEvent.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_5.UnknownDeviceAttachedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            UnknownDeviceAttachedEvent value = (UnknownDeviceAttachedEvent)vo;
            json["romCode"] = (JsonValue)value.romCode;
            // Each position element is encoded by its own Encode into one entry of the JSON array,
            // keeping list order.
            json["position"] = new JsonArray(from _value in value.position select (JsonValue)_value.Encode());
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            UnknownDeviceAttachedEvent value = vo != null ? (UnknownDeviceAttachedEvent)vo : new UnknownDeviceAttachedEvent();
            base.DecodeValObj(value, json, agent);
            value.romCode = (string)json["romCode"];
            // position must be a JSON array of objects, each decoded with PosElement_2_0_0.Decode.
            // An empty array gives an empty list.
            value.position = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.PosElement_2_0_0>(from _value in json["position"].AsJsonArray select Com.Jalsarix.Idl.peripheral.PosElement_2_0_0.Decode((JsonObject)_value, agent));
            return value;
        }
    }
}
