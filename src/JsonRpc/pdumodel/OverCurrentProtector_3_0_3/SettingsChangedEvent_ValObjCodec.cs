/*
 * Converts an over-current protector settings-changed event to JSON and back. The user-event codec
 * handles the inherited fields; this class then adds the settings from before and after the change
 * under "oldSettings" and "newSettings". Both are nested objects that the protector's settings
 * type encodes and decodes.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.OverCurrentProtector_3_0_3 {
    #pragma warning disable 109
    /// <summary>
    /// Shares its name with other settings-changed codecs; only the namespace and the type info it
    /// registers under tell them apart.
    /// </summary>
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public SettingsChangedEvent_ValObjCodec() : base () {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_3.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_3.SettingsChangedEvent voTyped = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_3.SettingsChangedEvent)vo;
            // Both snapshots are written on every encode, so readers always get both keys.
            json["oldSettings"] = voTyped.oldSettings.Encode();
            json["newSettings"] = voTyped.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_3.SettingsChangedEvent voTyped =
                ((vo == null) ? new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_3.SettingsChangedEvent() : (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_3.SettingsChangedEvent)vo);
            base.DecodeValObj(voTyped, json, agent);
            // Uses the protector's settings type; swapping in another namespace's Settings would
            // decode the wrong fields.
            voTyped.oldSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_3.Settings.Decode((JsonObject)json["oldSettings"], agent);
            voTyped.newSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_3.Settings.Decode((JsonObject)json["newSettings"], agent);
            return voTyped;
        }
    }
    #pragma warning restore 109
}
