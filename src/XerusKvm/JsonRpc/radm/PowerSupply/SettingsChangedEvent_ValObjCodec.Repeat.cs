using Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.JsonRpc.types;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerSupply
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var _v0 = (SettingsChangedEvent)vo;
            json["oldSettings"] = _v0.oldSettings.Encode();
            json["newSettings"] = _v0.newSettings.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            SettingsChangedEvent _v0;
            if (vo == null) {
                _v0 = new SettingsChangedEvent();
            } else {
                _v0 = (SettingsChangedEvent)vo;
            }
            base.DecodeValObj(_v0, json, agent);
            _v0.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply.Settings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
            _v0.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply.Settings.Decode((LightJson.JsonObject)json["newSettings"], agent);
            return _v0;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }
    }
}
