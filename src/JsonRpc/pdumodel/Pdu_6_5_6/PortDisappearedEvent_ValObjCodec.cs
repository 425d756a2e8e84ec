/*
 * Converts a port-disappeared event to JSON and back. The parent event codec writes its fields
 * first; this class then adds only the port's identifier as a plain string under "portId", not a
 * full port object.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_6_5_6 {
    #pragma warning disable 109
    public class PortDisappearedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public PortDisappearedEvent_ValObjCodec() : base () {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.PortDisappearedEvent.typeInfo, new PortDisappearedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.PortDisappearedEvent voTyped = (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.PortDisappearedEvent)vo;
            // Stored as a JSON string under "portId", the same key that DecodeValObj reads.
            json["portId"] = voTyped.portId;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.PortDisappearedEvent voTyped =
                ((vo == null) ? new Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.PortDisappearedEvent() : (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.PortDisappearedEvent)vo);
            // The parent codec restores the inherited event fields before this class sets portId.
            base.DecodeValObj(voTyped, json, agent);
            voTyped.portId = (string)json["portId"];
            return voTyped;
        }
    }
    #pragma warning restore 109
}
