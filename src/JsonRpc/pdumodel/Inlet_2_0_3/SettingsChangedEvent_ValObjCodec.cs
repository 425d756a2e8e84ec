/*
 * Converts an inlet settings-changed event to and from JSON by adding its oldSettings and
 * newSettings objects to the user-event fields that the base codec handles. Register stores one
 * instance under the event's type info, so ValueObjectCodec can pass this event type to it.
 */
using LightJson;
using static Com.Jalsarix.Idl.pdumodel.Inlet_2_0_3;
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.JsonRpc.pdumodel.Inlet_2_0_3 {
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
         public SettingsChangedEvent_ValObjCodec() : base() { }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Inlet_2_0_3.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            // The base fields are written first into the same JSON object, and this codec then
            // adds only the two settings keys.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Inlet_2_0_3.SettingsChangedEvent val = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_3.SettingsChangedEvent)vo;
            json["oldSettings"] = val.oldSettings.Encode();
            json["newSettings"] = val.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Inlet_2_0_3.SettingsChangedEvent val;
            // A null vo gets a new event object; otherwise the caller's object is filled in place
            // and returned.
            if (vo == null) {
                val = new Com.Jalsarix.Idl.pdumodel.Inlet_2_0_3.SettingsChangedEvent();
            }
            else {
                val = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_3.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(val, json, agent);
            // Both settings objects are decoded the same way, with the caller's agent passed
            // through.
            val.oldSettings = Com.Jalsarix.Idl.pdumodel.Inlet_2_0_3.Settings.Decode((JsonObject)json["oldSettings"], agent);
            val.newSettings = Com.Jalsarix.Idl.pdumodel.Inlet_2_0_3.Settings.Decode((JsonObject)json["newSettings"], agent);
            return val;
        }
    }
}
