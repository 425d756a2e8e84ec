/*
 * Converts the settings-changed event to JSON and back. It builds on the user-event codec, which
 * handles the inherited fields, and adds the settings before and after the change as two nested
 * objects. Both nested values use the same Settings type, which encodes itself and is rebuilt
 * through Settings.Decode. Register must run before the shared registry can dispatch to this
 * codec.
 */
using LightJson;
using LightJson.Serialization;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceManager_5_3_6
{
    public class SettingsChangedEvent_ValObjCodec : _event.UserEvent_ValObjCodec
    {

        public SettingsChangedEvent_ValObjCodec()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.SettingsChangedEvent.typeInfo, new peripheral.DeviceManager_5_3_6.SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.SettingsChangedEvent value = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.SettingsChangedEvent)vo;
            // Each settings object encodes itself into a nested JSON value, so the old and new
            // settings sit side by side under separate keys.
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.SettingsChangedEvent _vo;
            if (vo == null) {
                _vo = new Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.SettingsChangedEvent();
            } else {
                _vo = (Com.Jalsarix.Idl.peripheral.DeviceManager_5_3_6.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // Both keys are decoded the same way with the same agent. A change from one setting
            // value to another comes back as two independent Settings objects.
            _vo.oldSettings = Idl.peripheral.DeviceManager_5_3_6.Settings.Decode(json["oldSettings"].AsJsonObject, agent);
            _vo.newSettings = Idl.peripheral.DeviceManager_5_3_6.Settings.Decode(json["newSettings"].AsJsonObject, agent);
            return _vo;
        }

    }

}
