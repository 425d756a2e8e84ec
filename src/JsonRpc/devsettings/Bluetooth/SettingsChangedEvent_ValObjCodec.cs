/*
 * Converts a Bluetooth settings-changed event to and from a LightJson object, carrying both the
 * previous and the updated settings as nested JSON objects. Register binds one codec instance to
 * the event's typeInfo. EncodeValObj and DecodeValObj each let the user-event base codec handle
 * the inherited fields on the same object first, then add the two settings snapshots.
 */
using LightJson;

using Com.Jalsarix.Util;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.devsettings.Bluetooth
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec() : base() { }
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.devsettings.Bluetooth.SettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.devsettings.Bluetooth.SettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            // The base fields are written into the same json object before the settings keys, so
            // one flat object holds both levels.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.devsettings.Bluetooth.SettingsChangedEvent dataVo = (Com.Jalsarix.Idl.devsettings.Bluetooth.SettingsChangedEvent)vo;
            json[@"oldSettings"] = dataVo.oldSettings.Encode();
            json[@"newSettings"] = dataVo.newSettings.Encode();
        }
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.devsettings.Bluetooth.SettingsChangedEvent dataVo;
            if (vo == null)
                dataVo = new Com.Jalsarix.Idl.devsettings.Bluetooth.SettingsChangedEvent();
            else
                dataVo = (Com.Jalsarix.Idl.devsettings.Bluetooth.SettingsChangedEvent)vo;
            // The base's return value is discarded, so inherited fields reach the result only
            // through the instance passed here.
            base.DecodeValObj(dataVo, json, agent);
            dataVo.oldSettings = Com.Jalsarix.Idl.devsettings.Bluetooth.Settings.Decode((LightJson.JsonObject)json[@"oldSettings"], agent);
            dataVo.newSettings = Com.Jalsarix.Idl.devsettings.Bluetooth.Settings.Decode((LightJson.JsonObject)json[@"newSettings"], agent);
            return dataVo;
        }
    }
}
