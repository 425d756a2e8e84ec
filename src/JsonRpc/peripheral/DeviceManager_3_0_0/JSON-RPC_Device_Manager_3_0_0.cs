/*
 * Converts the device manager's event value objects to and from LightJson objects, with one codec
 * class per event type. Each static Register call gives ValueObjectCodec a codec instance for that
 * event's typeInfo. Encoding first lets the base codec write the inherited fields into the same
 * JsonObject, then adds the event's own keys. Decoding either fills an instance passed in by the
 * caller or creates the concrete event, runs the base decode on it, and then reads the event's own
 * keys. Nested settings and update-state objects are handed to their own Encode and Decode
 * methods.
 */
using Com.Jalsarix.JsonRpc._event;
using static Com.Jalsarix.Idl.peripheral.DeviceManager_3_0_0;


#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_3_0_0
{
    public class SettingsChangedEvent_ValObjCodec : UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec() : base() { }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        /// <summary>
        /// The base codec writes the shared user-event fields first. This method then adds the two
        /// settings snapshots under "oldSettings" and "newSettings", each encoded by its own Encode
        /// call.
        /// </summary>
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // An explicit cast, so passing a value object of any other type throws
            // InvalidCastException here rather than producing partial JSON.
            SettingsChangedEvent value = (SettingsChangedEvent)vo;
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // A null vo means this is the outermost decode, so the concrete event is created here.
            // A non-null vo is filled in place, as the derived codecs below do when they pass
            // their own instance to a base decode.
            SettingsChangedEvent value = vo == null ? new SettingsChangedEvent() : (SettingsChangedEvent)vo;
            base.DecodeValObj(value, json, agent);
            // Both keys are expected to hold JSON objects. Settings.Decode rebuilds each snapshot
            // and receives the agent, just as the base decode does.
            value.oldSettings = Settings.Decode((LightJson.JsonObject) json["oldSettings"], agent);
            value.newSettings = Settings.Decode((LightJson.JsonObject) json["newSettings"], agent);
            return value;
        }
    }

    public class DeviceFirmwareUpdateStateChangedEvent_ValObjCodec : idl.Event_ValObjCodec
    {
        public DeviceFirmwareUpdateStateChangedEvent_ValObjCodec() : base() { }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DeviceFirmwareUpdateStateChangedEvent.typeInfo, new DeviceFirmwareUpdateStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // Only flat fields follow the base fields: three strings and the enum state.
            base.EncodeValObj(json, vo);
            DeviceFirmwareUpdateStateChangedEvent value = (DeviceFirmwareUpdateStateChangedEvent)vo;
            json["oldVersion"] = value.oldVersion;
            json["newVersion"] = value.newVersion;
            json["serial"] = value.serial;
            json["state"] = (double)value.state;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            DeviceFirmwareUpdateStateChangedEvent value = vo == null ? new DeviceFirmwareUpdateStateChangedEvent() : (DeviceFirmwareUpdateStateChangedEvent)vo;
            base.DecodeValObj(value, json, agent);
            value.oldVersion = (string) json["oldVersion"];
            value.newVersion = (string) json["newVersion"];
            value.serial = (string) json["serial"];
            // The enum cast does not validate its input, so any integer is accepted, including one
            // that no DeviceFirmwareUpdateState member names.
            value.state = (DeviceFirmwareUpdateState) (int)json["state"];
            return value;
        }
    }

    public class FirmwareUpdateStateChangedEvent_ValObjCodec : idl.Event_ValObjCodec
    {
        public FirmwareUpdateStateChangedEvent_ValObjCodec() : base() { }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(FirmwareUpdateStateChangedEvent.typeInfo, new FirmwareUpdateStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            FirmwareUpdateStateChangedEvent value = (FirmwareUpdateStateChangedEvent)vo;
            // The new state is a nested object with its own Encode, so the JSON holds an object
            // under "newState" rather than a number.
            json["newState"] = value.newState.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            FirmwareUpdateStateChangedEvent value = vo == null ? new FirmwareUpdateStateChangedEvent() : (FirmwareUpdateStateChangedEvent)vo;
            base.DecodeValObj(value, json, agent);
            value.newState = FirmwareUpdateState.Decode((LightJson.JsonObject) json["newState"], agent);
            return value;
        }
    }

    public class PackageAddedEvent_2_0_0_ValObjCodec : PackageEvent_2_0_0_ValObjCodec
    {
        public PackageAddedEvent_2_0_0_ValObjCodec() : base() { }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(PackageAddedEvent_2_0_0.typeInfo, new PackageAddedEvent_2_0_0_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // This event adds no fields of its own, so its JSON is exactly what
            // PackageEvent_2_0_0_ValObjCodec writes. The cast that follows only enforces the type.
            base.EncodeValObj(json, vo);
            PackageAddedEvent_2_0_0 value = (PackageAddedEvent_2_0_0)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // Creating the concrete added-event type here means the base package codec fills the
            // shared fields into an object that keeps its real type.
            PackageAddedEvent_2_0_0 value = vo == null ? new PackageAddedEvent_2_0_0() : (PackageAddedEvent_2_0_0)vo;
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }

    public class PackageRemovedEvent_2_0_0_ValObjCodec : PackageEvent_2_0_0_ValObjCodec
    {
        public PackageRemovedEvent_2_0_0_ValObjCodec() : base() { }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(PackageRemovedEvent_2_0_0.typeInfo, new PackageRemovedEvent_2_0_0_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // Like the added event, this one relies entirely on the base package codec. Only the
            // type check is its own.
            base.EncodeValObj(json, vo);
            PackageRemovedEvent_2_0_0 value = (PackageRemovedEvent_2_0_0)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            PackageRemovedEvent_2_0_0 value = vo == null ? new PackageRemovedEvent_2_0_0() : (PackageRemovedEvent_2_0_0)vo;
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }

    public class DeviceAddedEvent_2_0_0_ValObjCodec : DeviceEvent_2_0_0_ValObjCodec
    {
        public DeviceAddedEvent_2_0_0_ValObjCodec() : base() { }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DeviceAddedEvent_2_0_0.typeInfo, new DeviceAddedEvent_2_0_0_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // Device added events carry only what DeviceEvent_2_0_0_ValObjCodec encodes. The cast
            // just rejects a value object of the wrong type.
            base.EncodeValObj(json, vo);
            DeviceAddedEvent_2_0_0 value = (DeviceAddedEvent_2_0_0)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // The concrete type is created before the base device codec fills the shared fields.
            DeviceAddedEvent_2_0_0 value = vo == null ? new DeviceAddedEvent_2_0_0() : (DeviceAddedEvent_2_0_0)vo;
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }

    public class DeviceRemovedEvent_2_0_0_ValObjCodec : DeviceEvent_2_0_0_ValObjCodec
    {
        public DeviceRemovedEvent_2_0_0_ValObjCodec() : base() { }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DeviceRemovedEvent_2_0_0.typeInfo, new DeviceRemovedEvent_2_0_0_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            // This codec adds no keys, so its JSON matches that of the device added event apart
            // from the type-specific part the base writes.
            base.EncodeValObj(json, vo);
            DeviceRemovedEvent_2_0_0 value = (DeviceRemovedEvent_2_0_0)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            DeviceRemovedEvent_2_0_0 value = vo == null ? new DeviceRemovedEvent_2_0_0() : (DeviceRemovedEvent_2_0_0)vo;
            base.DecodeValObj(value, json, agent);
            return value;
        }
    }
}
