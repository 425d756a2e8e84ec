/*
 * Converts an outlet settings-changed event to JSON and back. The user-event codec handles the
 * inherited fields, and this class adds both settings snapshots under "oldSettings" and
 * "newSettings", using the outlet settings type to encode and decode them. Other namespaces have a
 * class with this same name, and each one registers under its own event type info.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_1_4 {
    #pragma warning disable 109
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public SettingsChangedEvent_ValObjCodec() : base () {
        }

        public static void Register() {
            // Registered under the outlet event's type info, so it does not clash with the
            // same-named codecs in other namespaces.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.SettingsChangedEvent voTyped = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.SettingsChangedEvent)vo;
            json["oldSettings"] = voTyped.oldSettings.Encode();
            json["newSettings"] = voTyped.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.SettingsChangedEvent voTyped =
                ((vo == null) ? new Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.SettingsChangedEvent() : (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.SettingsChangedEvent)vo);
            base.DecodeValObj(voTyped, json, agent);
            // Both snapshots are decoded with the outlet settings type, in the same order in which
            // they were written.
            voTyped.oldSettings = Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.Settings.Decode((JsonObject)json["oldSettings"], agent);
            voTyped.newSettings = Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.Settings.Decode((JsonObject)json["newSettings"], agent);
            return voTyped;
        }
    }
    #pragma warning restore 109
}
