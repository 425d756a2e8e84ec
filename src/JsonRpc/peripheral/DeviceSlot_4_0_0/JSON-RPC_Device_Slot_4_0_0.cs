/*
 * Encodes and decodes the device slot's settings-change and device-change events as LightJson
 * objects, following the same codec pattern: base fields first, then the event's own keys, with
 * Register tying each codec to its event's typeInfo.
 */
using Com.Jalsarix.JsonRpc._event;
using static Com.Jalsarix.Idl.peripheral.DeviceSlot_4_0_0;


#pragma warning disable 1591 // Missing XML comment for publicly visible type or member

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_4_0_0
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
            SettingsChangedEvent value = (SettingsChangedEvent)vo;
            // The old and new slot settings are written as nested objects after the shared
            // user-event fields.
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            SettingsChangedEvent value = vo == null ? new SettingsChangedEvent() : (SettingsChangedEvent)vo;
            base.DecodeValObj(value, json, agent);
            // Each settings snapshot is rebuilt by Settings.Decode with the same agent that was
            // passed to the base decode.
            value.oldSettings = Settings.Decode((LightJson.JsonObject) json["oldSettings"], agent);
            value.newSettings = Settings.Decode((LightJson.JsonObject) json["newSettings"], agent);
            return value;
        }
    }

    public class DeviceChangedEvent_ValObjCodec : idl.Event_ValObjCodec
    {
        public DeviceChangedEvent_ValObjCodec() : base() { }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DeviceChangedEvent.typeInfo, new DeviceChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            DeviceChangedEvent value = (DeviceChangedEvent)vo;
            // The devices go through the generic ValueObjectCodec.Encode instead of a method on
            // the device. This lets the registered codec for the device's runtime type write it.
            json["oldDevice"] = ValueObjectCodec.Encode(value.oldDevice);
            json["newDevice"] = ValueObjectCodec.Encode(value.newDevice);
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            DeviceChangedEvent value = vo == null ? new DeviceChangedEvent() : (DeviceChangedEvent)vo;
            base.DecodeValObj(value, json, agent);
            // DecodeAs is given Device_4_0_0.typeInfo as the expected type, and the result is cast
            // to Device_4_0_0, so a decoded object of an unrelated type throws
            // InvalidCastException.
            value.oldDevice = (Com.Jalsarix.Idl.peripheral.Device_4_0_0) ValueObjectCodec.DecodeAs((LightJson.JsonObject) json["oldDevice"], agent, Com.Jalsarix.Idl.peripheral.Device_4_0_0.typeInfo);
            value.newDevice = (Com.Jalsarix.Idl.peripheral.Device_4_0_0) ValueObjectCodec.DecodeAs((LightJson.JsonObject) json["newDevice"], agent, Com.Jalsarix.Idl.peripheral.Device_4_0_0.typeInfo);
            return value;
        }
    }
}
