/*
 * Serializes the PDU outlet-sequence state-changed event to JSON and back. It extends the plain
 * event base codec rather than the user-event one, with a single nested state object. Register
 * ties the codec to the event's type info. Encoding writes the base fields and then the encoded
 * state under "newState". Decoding reuses or creates the event, lets the base fill the inherited
 * fields, then decodes the state.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.idl;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_0_1 {
    public class OutletSequenceStateChangedEvent_ValObjCodec : Event_ValObjCodec {

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_4_0_1.OutletSequenceStateChangedEvent.typeInfo, new OutletSequenceStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            var specificVo = (Com.Jalsarix.Idl.pdumodel.Pdu_4_0_1.OutletSequenceStateChangedEvent)vo;
            json["newState"] = specificVo.newState.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Pdu_4_0_1.OutletSequenceStateChangedEvent specificVo;
            if (vo == null) {
                specificVo = new Com.Jalsarix.Idl.pdumodel.Pdu_4_0_1.OutletSequenceStateChangedEvent();
            } else {
                specificVo = (Com.Jalsarix.Idl.pdumodel.Pdu_4_0_1.OutletSequenceStateChangedEvent)vo;
            }
            base.DecodeValObj(specificVo, json, agent);
            // The nested entry is read as a JSON object and passed to the state type's own decoder
            // together with the caller's agent.
            specificVo.newState = Com.Jalsarix.Idl.pdumodel.Pdu_4_0_1.OutletSequenceState.Decode(json["newState"].AsJsonObject, agent);
            return specificVo;
        }
    }
}
