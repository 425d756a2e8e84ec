/*
 * Converts a port-appeared event to JSON and back. The parent event codec handles its own fields
 * first; this class then adds the port under the "port" key as the nested object that the port
 * type's Encode returns, and reads it back through that type's Decode. Register places one
 * instance of this codec in ValueObjectCodec under the event's type info.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_6_5_6 {
    #pragma warning disable 109
    public class PortAppearedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public PortAppearedEvent_ValObjCodec() : base () {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.PortAppearedEvent.typeInfo, new PortAppearedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.PortAppearedEvent voTyped = (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.PortAppearedEvent)vo;
            json["port"] = voTyped.port.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            // When the caller passes an instance, decoding fills it in place; a new event is
            // created only when vo is null.
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.PortAppearedEvent voTyped =
                ((vo == null) ? new Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.PortAppearedEvent() : (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.PortAppearedEvent)vo);
            base.DecodeValObj(voTyped, json, agent);
            // The key must match the one written in EncodeValObj exactly, or the port is not
            // restored.
            voTyped.port = Com.Jalsarix.Idl.pdumodel.Pdu_6_5_6.PortWithProperties.Decode((JsonObject)json["port"], agent);
            return voTyped;
        }
    }
    #pragma warning restore 109
}
