/*
 * Converts the event reporting changed security settings to and from JSON, extending the user
 * event codec. After the parent's fields it stores the settings from before and after the change
 * as two nested objects, oldSettings and newSettings, both decoded with the same security settings
 * type.
 */
using LightJson;
namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager
{
    public class KvmSecuritySettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmSecuritySettingsChangedEvent.typeInfo, new KvmSecuritySettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmSecuritySettingsChangedEvent _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmSecuritySettingsChangedEvent)vo;
            // Each side is encoded by the settings object's own Encode, so the JSON shape of a
            // settings object is defined there, not here.
            json["oldSettings"] = _vo.oldSettings.Encode();
            json["newSettings"] = _vo.newSettings.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmSecuritySettingsChangedEvent _vo;
            // A null vo means this codec is the outermost one, so it creates the event; otherwise
            // a subclass codec has supplied its instance to be filled.
            if (vo == null)
            {
                _vo = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmSecuritySettingsChangedEvent();
            }
            else
            {
                _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.KvmSecuritySettingsChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            _vo.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.SecuritySettings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
            _vo.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.SecuritySettings.Decode((LightJson.JsonObject)json["newSettings"], agent);
            return _vo;
        }
    }
}
