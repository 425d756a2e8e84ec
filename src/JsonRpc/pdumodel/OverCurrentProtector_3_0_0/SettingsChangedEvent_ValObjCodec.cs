/*
 * Converts the over-current protector's settings-changed event to and from a JSON object, adding
 * two settings fields to what the user-event base codec handles. Register files one instance under
 * the event's type info, so lookups by that type reach this codec. Encoding lets the base write
 * its fields first and then adds old and new settings. Decoding picks the target object, lets the
 * base fill the inherited fields, then decodes both settings with the same agent.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc._event;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.pdumodel.OverCurrentProtector_3_0_0 {
    public class SettingsChangedEvent_ValObjCodec : UserEvent_ValObjCodec {

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_0.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            var specificVo = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_0.SettingsChangedEvent)vo;
            json["oldSettings"] = specificVo.oldSettings.Encode();
            json["newSettings"] = specificVo.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_0.SettingsChangedEvent specificVo;
            // A null vo yields a fresh event, while a non-null one must already be this event type
            // or the cast throws.
            if (vo == null) {
                specificVo = new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_0.SettingsChangedEvent();
            } else {
                specificVo = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_0.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(specificVo, json, agent);
            specificVo.oldSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_0.Settings.Decode(json["oldSettings"].AsJsonObject, agent);
            specificVo.newSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_0.Settings.Decode(json["newSettings"].AsJsonObject, agent);
            return specificVo;
        }
    }
}
