/*
 * Converts the local port settings change event to and from JSON, extending the user event codec.
 * After the parent's fields, the settings from before and after the change are stored as nested
 * objects and decoded with the settings type of the same namespace.
 */
using LightJson;
namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.LocalPort_2_0_0
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.LocalPort_2_0_0.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.LocalPort_2_0_0.SettingsChangedEvent _vo = (Com.Jalsarix.XerusKvm.Idl.radm.LocalPort_2_0_0.SettingsChangedEvent)vo;
            // The keys oldSettings and newSettings must match the ones read in the decode below.
            json["oldSettings"] = _vo.oldSettings.Encode();
            json["newSettings"] = _vo.newSettings.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.LocalPort_2_0_0.SettingsChangedEvent _vo;
            if (vo == null)
            {
                _vo = new Com.Jalsarix.XerusKvm.Idl.radm.LocalPort_2_0_0.SettingsChangedEvent();
            }
            else
            {
                _vo = (Com.Jalsarix.XerusKvm.Idl.radm.LocalPort_2_0_0.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // The namespace fixes which settings type is used, so this codec only reads settings
            // shaped for that namespace's type.
            _vo.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.LocalPort_2_0_0.Settings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
            _vo.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.LocalPort_2_0_0.Settings.Decode((LightJson.JsonObject)json["newSettings"], agent);
            return _vo;
        }
    }
}
