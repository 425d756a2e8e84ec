/*
 * Converts a settings-changed event to and from JSON by extending the user-event codec with two
 * nested settings objects, old and new. Each is encoded by its own Encode and decoded with the
 * Pdu_6_5_7 Settings.Decode. Every type comes from the Pdu_6_5_7 namespace, so this codec is
 * separate from the same-named ones in other namespaces and is registered under this event's own
 * type info.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_6_5_7
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.SettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Pdu_6_5_7.SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.SettingsChangedEvent obj = (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.SettingsChangedEvent)vo;
            json["oldSettings"] = obj.oldSettings.Encode();
            json["newSettings"] = obj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.SettingsChangedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.SettingsChangedEvent();
            else
                obj = (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.SettingsChangedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            // Both settings are decoded with the same agent passed to this call, after the base
            // class has filled the inherited fields.
            obj.oldSettings = Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.Settings.Decode((JsonObject)json["oldSettings"], agent);
            obj.newSettings = Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.Settings.Decode((JsonObject)json["newSettings"], agent);
            return obj;
        }
    }
}
