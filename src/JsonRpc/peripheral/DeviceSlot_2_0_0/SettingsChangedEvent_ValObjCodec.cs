/*
 * Converts a settings-changed event to and from a LightJson object: the UserEvent base codec
 * handles the inherited fields first, then oldSettings and newSettings are added. Unlike the
 * device members of the device-changed codec, the two Settings values encode themselves and are
 * rebuilt with the static Settings.Decode rather than through ValueObjectCodec.
 */
using LightJson.Serialization;
using Com.Jalsarix.JsonRpc._event;
using Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_2_0_0;
using static Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_0;

namespace Com.Jalsarix.JsonRpc.peripheral.DeviceSlot_2_0_0
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec() : base()
        {

        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            SettingsChangedEvent pVo = (SettingsChangedEvent)vo;
            json["oldSettings"] = pVo.oldSettings.Encode();
            json["newSettings"] = pVo.newSettings.Encode();
        } 

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // Base decoding runs on this same instance, so the inherited fields and both settings
            // end up in one returned object.
            SettingsChangedEvent pVo = vo == null ? new SettingsChangedEvent() : (SettingsChangedEvent)vo;
            base.DecodeValObj(pVo, json, agent);
            pVo.oldSettings = Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_0.Settings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
            pVo.newSettings = Com.Jalsarix.Idl.peripheral.DeviceSlot_2_0_0.Settings.Decode((LightJson.JsonObject)json["newSettings"], agent);
 
            return pVo;
        }  
    }
}
