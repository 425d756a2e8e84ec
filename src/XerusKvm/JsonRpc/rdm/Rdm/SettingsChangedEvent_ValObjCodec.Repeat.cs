/*
 * Maps the settings-changed event of the Rdm interface to and from JSON on top of
 * UserEvent_ValObjCodec. The event's previous and current Settings are stored as two nested
 * objects.
 */
using Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.Idl.event_;
using Com.Jalsarix.XerusKvm.Idl.idl;

namespace Com.Jalsarix.XerusKvm.JsonRpc.rdm.Rdm
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.SettingsChangedEvent obj = (Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.SettingsChangedEvent)vo;
            // Both values are encoded directly, so each must be non-null; the parent's keys are
            // already in json at this point.
            json["oldSettings"] = obj.oldSettings.Encode();
            json["newSettings"] = obj.newSettings.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.SettingsChangedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.SettingsChangedEvent();
            else
                obj = (Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.SettingsChangedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            // Rdm.Settings.Decode rebuilds each nested object with the caller's agent once the
            // parent decoding has run.
            obj.oldSettings = Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.Settings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
            obj.newSettings = Com.Jalsarix.XerusKvm.Idl.rdm.Rdm.Settings.Decode((LightJson.JsonObject)json["newSettings"], agent);
            return obj;
        }
    }

}
