/*
 * Codecs for two device-slot events: one carries an old and a new settings object, the other the
 * device before and after a change. Each Register stores a codec instance with ValueObjectCodec
 * under the event's type info. Both codecs handle the base fields first and then their own two
 * keys.
 */
using Com.Jalsarix.JsonRpc._event;
using LightJson;
using Com.Jalsarix.Idl.peripheral;
using static Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_3;
using Com.Jalsarix.JsonRpc.idl;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_2_0_3
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(SettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_2_0_3.SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            SettingsChangedEvent value = (SettingsChangedEvent)vo;
            // Both settings objects are nested through their own Encode, so neither may be null.
            json["oldSettings"] = (JsonValue)value.oldSettings.Encode();
            json["newSettings"] = (JsonValue)value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            SettingsChangedEvent value = vo != null ? (SettingsChangedEvent)vo : new SettingsChangedEvent();
            base.DecodeValObj(value, json, agent);
            value.oldSettings = Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_3.Settings.Decode((JsonObject)json["oldSettings"], agent);
            value.newSettings = Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_3.Settings.Decode((JsonObject)json["newSettings"], agent);
            return value;
        }
    }

    public class DeviceChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DeviceChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_2_0_3.DeviceChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            DeviceChangedEvent value = (DeviceChangedEvent)vo;
            // Devices are written through ValueObjectCodec.Encode rather than an Encode method on
            // the device, matching how the DeviceManager_5_3_5 codecs encode their device lists.
            json["oldDevice"] = ValueObjectCodec.Encode(value.oldDevice);
            json["newDevice"] = ValueObjectCodec.Encode(value.newDevice);
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            DeviceChangedEvent value = vo != null ? (DeviceChangedEvent)vo : new DeviceChangedEvent();
            base.DecodeValObj(value, json, agent);
            // Each key must hold a JSON object. DecodeAs receives Device_3_0_1's type info and its
            // result is cast to Device_3_0_1, so a result of another type throws
            // InvalidCastException.
            value.oldDevice = (Com.Jalsarix.Idl.peripheral.Device_3_0_1)ValueObjectCodec.DecodeAs((JsonObject)json["oldDevice"], agent, Com.Jalsarix.Idl.peripheral.Device_3_0_1.typeInfo);
            value.newDevice = (Com.Jalsarix.Idl.peripheral.Device_3_0_1)ValueObjectCodec.DecodeAs((JsonObject)json["newDevice"], agent, Com.Jalsarix.Idl.peripheral.Device_3_0_1.typeInfo);
            return value;
        }
    }
}
