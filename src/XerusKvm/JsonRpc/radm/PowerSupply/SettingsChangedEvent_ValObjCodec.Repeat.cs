/*
 * Encodes and decodes the power-supply settings-change event. The user-event base codec handles
 * its fields first; then the old and new settings are written as nested JSON objects through the
 * power-supply settings type's own Encode and Decode.
 */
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
            var value = (SettingsChangedEvent)vo;
            // Neither settings value is null-checked before Encode, so both must be present.
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            SettingsChangedEvent value;
            // With no existing object, a new event is created; otherwise the supplied event is
            // filled in place and returned, so its previous settings are replaced.
            if (vo == null) {
                value = new SettingsChangedEvent();
            } else {
                value = (SettingsChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            value.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply.Settings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
            value.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply.Settings.Decode((LightJson.JsonObject)json["newSettings"], agent);
            return value;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }
    }
}
