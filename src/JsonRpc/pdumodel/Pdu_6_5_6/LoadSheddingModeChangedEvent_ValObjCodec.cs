/*
 * Converts the load-shedding mode event to JSON and back on top of the user-event codec, so the
 * inherited user-event fields come first. This class adds a single boolean under the "enabled"
 * key.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_6_5_6 {
    #pragma warning disable 109
    public class LoadSheddingModeChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public LoadSheddingModeChangedEvent_ValObjCodec() : base () {
        }

        public static void Register() {
            // The class holds no fields of its own, so the single registered instance can serve
            // every encode and decode call.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.LoadSheddingModeChangedEvent.typeInfo, new LoadSheddingModeChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.LoadSheddingModeChangedEvent voTyped = (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.LoadSheddingModeChangedEvent)vo;
            // The C# bool is stored directly, so true becomes the JSON literal true rather than a
            // number or string.
            json["enabled"] = voTyped.enabled;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.LoadSheddingModeChangedEvent voTyped =
                ((vo == null) ? new Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.LoadSheddingModeChangedEvent() : (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.LoadSheddingModeChangedEvent)vo);
            base.DecodeValObj(voTyped, json, agent);
            // Reads the same "enabled" key back with LightJson's explicit bool conversion.
            voTyped.enabled = (bool)json["enabled"];
            return voTyped;
        }
    }
    #pragma warning restore 109
}
