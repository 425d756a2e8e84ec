/*
 * Converts a power-meter settings-changed event to JSON and back. The user-event codec handles the
 * inherited fields, and this class adds old and new settings as nested objects produced by the
 * power meter's settings type. Decoding fills a passed-in instance or creates one when vo is null.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeter_1_1_5 {
    #pragma warning disable 109
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public SettingsChangedEvent_ValObjCodec() : base () {
        }

        public static void Register() {
            // Registered under the power-meter event's type info, separate from the other
            // same-named settings codecs.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.SettingsChangedEvent voTyped = (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.SettingsChangedEvent)vo;
            // Written under the same key names used by the other settings-changed codecs, but with
            // the power meter's settings shape inside.
            json["oldSettings"] = voTyped.oldSettings.Encode();
            json["newSettings"] = voTyped.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.SettingsChangedEvent voTyped =
                ((vo == null) ? new Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.SettingsChangedEvent() : (Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.SettingsChangedEvent)vo);
            base.DecodeValObj(voTyped, json, agent);
            // Restores both snapshots after the parent codec has filled the inherited user-event
            // fields.
            voTyped.oldSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.Settings.Decode((JsonObject)json["oldSettings"], agent);
            voTyped.newSettings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_5.Settings.Decode((JsonObject)json["newSettings"], agent);
            return voTyped;
        }
    }
    #pragma warning restore 109
}
