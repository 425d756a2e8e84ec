/*
 * Converts a device settings-changed event to JSON and back. The user-event codec handles the
 * inherited fields, and this class adds the settings from before and after the change under
 * "oldSettings" and "newSettings". Each is a nested object built by the settings type's Encode and
 * rebuilt by its Decode, so the event keeps both snapshots.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_6_5_6 {
    #pragma warning disable 109
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public SettingsChangedEvent_ValObjCodec() : base () {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.SettingsChangedEvent voTyped = (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.SettingsChangedEvent)vo;
            // Each snapshot goes under its own key, so both states survive the round trip even
            // when they are equal.
            json["oldSettings"] = voTyped.oldSettings.Encode();
            json["newSettings"] = voTyped.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.SettingsChangedEvent voTyped =
                ((vo == null) ? new Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.SettingsChangedEvent() : (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.SettingsChangedEvent)vo);
            base.DecodeValObj(voTyped, json, agent);
            // Both keys use the same Settings.Decode, and each produces a separate object.
            voTyped.oldSettings = Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.Settings.Decode((JsonObject)json["oldSettings"], agent);
            voTyped.newSettings = Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.Settings.Decode((JsonObject)json["newSettings"], agent);
            return voTyped;
        }
    }
    #pragma warning restore 109
}
