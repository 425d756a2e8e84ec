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

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            SettingsChangedEvent sstruct = (SettingsChangedEvent)vo;
            json["oldSettings"] = sstruct.oldSettings.Encode();
            json["newSettings"] = sstruct.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            SettingsChangedEvent sstruct = vo == null ? new SettingsChangedEvent() : (SettingsChangedEvent)vo;
            base.DecodeValObj(sstruct, json, agent);
            sstruct.oldSettings = Settings.Decode((LightJson.JsonObject) json["oldSettings"], agent);
            sstruct.newSettings = Settings.Decode((LightJson.JsonObject) json["newSettings"], agent);
            return sstruct;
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
            base.EncodeValObj(json, vo);
            DeviceFirmwareUpdateStateChangedEvent sstruct = (DeviceFirmwareUpdateStateChangedEvent)vo;
            json["oldVersion"] = sstruct.oldVersion;
            json["newVersion"] = sstruct.newVersion;
            json["serial"] = sstruct.serial;
            json["state"] = (double)sstruct.state;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            DeviceFirmwareUpdateStateChangedEvent sstruct = vo == null ? new DeviceFirmwareUpdateStateChangedEvent() : (DeviceFirmwareUpdateStateChangedEvent)vo;
            base.DecodeValObj(sstruct, json, agent);
            sstruct.oldVersion = (string) json["oldVersion"];
            sstruct.newVersion = (string) json["newVersion"];
            sstruct.serial = (string) json["serial"];
            sstruct.state = (DeviceFirmwareUpdateState) (int)json["state"];
            return sstruct;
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
            FirmwareUpdateStateChangedEvent sstruct = (FirmwareUpdateStateChangedEvent)vo;
            json["newState"] = sstruct.newState.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            FirmwareUpdateStateChangedEvent sstruct = vo == null ? new FirmwareUpdateStateChangedEvent() : (FirmwareUpdateStateChangedEvent)vo;
            base.DecodeValObj(sstruct, json, agent);
            sstruct.newState = FirmwareUpdateState.Decode((LightJson.JsonObject) json["newState"], agent);
            return sstruct;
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
            base.EncodeValObj(json, vo);
            PackageAddedEvent_2_0_0 sstruct = (PackageAddedEvent_2_0_0)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            PackageAddedEvent_2_0_0 sstruct = vo == null ? new PackageAddedEvent_2_0_0() : (PackageAddedEvent_2_0_0)vo;
            base.DecodeValObj(sstruct, json, agent);
            return sstruct;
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
            base.EncodeValObj(json, vo);
            PackageRemovedEvent_2_0_0 sstruct = (PackageRemovedEvent_2_0_0)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            PackageRemovedEvent_2_0_0 sstruct = vo == null ? new PackageRemovedEvent_2_0_0() : (PackageRemovedEvent_2_0_0)vo;
            base.DecodeValObj(sstruct, json, agent);
            return sstruct;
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
            base.EncodeValObj(json, vo);
            DeviceAddedEvent_2_0_0 sstruct = (DeviceAddedEvent_2_0_0)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            DeviceAddedEvent_2_0_0 sstruct = vo == null ? new DeviceAddedEvent_2_0_0() : (DeviceAddedEvent_2_0_0)vo;
            base.DecodeValObj(sstruct, json, agent);
            return sstruct;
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
            base.EncodeValObj(json, vo);
            DeviceRemovedEvent_2_0_0 sstruct = (DeviceRemovedEvent_2_0_0)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            DeviceRemovedEvent_2_0_0 sstruct = vo == null ? new DeviceRemovedEvent_2_0_0() : (DeviceRemovedEvent_2_0_0)vo;
            base.DecodeValObj(sstruct, json, agent);
            return sstruct;
        }
    }
}
