/*
 * Converts an outlet-sequence state event to JSON and back. The parent event codec writes its
 * fields first. This class adds the new sequence state under "newState" as a nested object, which
 * the state type's own Encode and Decode convert.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_6_5_6 {
    #pragma warning disable 109
    public class OutletSequenceStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public OutletSequenceStateChangedEvent_ValObjCodec() : base () {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.OutletSequenceStateChangedEvent.typeInfo, new OutletSequenceStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.OutletSequenceStateChangedEvent voTyped = (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.OutletSequenceStateChangedEvent)vo;
            // The event carries only the new state, so the JSON has no earlier state to compare
            // against.
            json["newState"] = voTyped.newState.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            // A passed-in instance is filled in place; a new event is built only when vo is null.
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.OutletSequenceStateChangedEvent voTyped =
                ((vo == null) ? new Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.OutletSequenceStateChangedEvent() : (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.OutletSequenceStateChangedEvent)vo);
            base.DecodeValObj(voTyped, json, agent);
            // Keep this key in step with the one written in EncodeValObj.
            voTyped.newState = Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.OutletSequenceState.Decode((JsonObject)json["newState"], agent);
            return voTyped;
        }
    }
    #pragma warning restore 109
}
