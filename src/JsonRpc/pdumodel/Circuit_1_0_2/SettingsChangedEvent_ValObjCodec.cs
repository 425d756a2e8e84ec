/*
 * Turns a settings-changed event into a JSON object and back. It extends the user-event codec,
 * which handles the inherited fields, and adds an old and a new settings object, each stored as
 * nested JSON under its own key. Register adds an instance to the shared codec table under the
 * event's type info, so it must run before any lookup by that type.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.Circuit_1_0_2
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.SettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Circuit_1_0_2.SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.SettingsChangedEvent obj = (Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.SettingsChangedEvent)vo;
            json["oldSettings"] = obj.oldSettings.Encode();
            json["newSettings"] = obj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.SettingsChangedEvent obj;
            // A null vo means a fresh event is created. A passed-in instance is filled in place
            // instead, which lets a derived codec hand over its own object.
            if (vo == null)
                obj = new Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.SettingsChangedEvent();
            else
                obj = (Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.SettingsChangedEvent)vo;
            base.DecodeValObj(obj, json, agent);
            obj.oldSettings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.Settings.Decode((JsonObject)json["oldSettings"], agent);
            obj.newSettings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_2.Settings.Decode((JsonObject)json["newSettings"], agent);
            return obj;
        }
    }
}
