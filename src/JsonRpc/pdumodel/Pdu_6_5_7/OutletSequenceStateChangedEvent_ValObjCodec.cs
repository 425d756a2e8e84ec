/*
 * Encodes and decodes an outlet-sequence-state-changed event. It builds on the plain event codec
 * rather than the user-event one, so only the base event fields come before the payload. The
 * payload is one nested object under "newState", written by its own Encode and read back through
 * OutletSequenceState.Decode with the caller's agent. Register makes the codec findable by the
 * event's type info.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_6_5_7
{
    public class OutletSequenceStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public OutletSequenceStateChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.OutletSequenceStateChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Pdu_6_5_7.OutletSequenceStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.OutletSequenceStateChangedEvent obj = (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.OutletSequenceStateChangedEvent)vo;
            json["newState"] = obj.newState.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.OutletSequenceStateChangedEvent obj;
            if (vo == null)
                obj = new Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.OutletSequenceStateChangedEvent();
            else
                obj = (Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.OutletSequenceStateChangedEvent)vo;
            // Base fields are read before newState, mirroring the encode order. obj is the same
            // instance returned at the end.
            base.DecodeValObj(obj, json, agent);
            obj.newState = Com.Jalsarix.Idl.pdumodel.Pdu_6_5_7.OutletSequenceState.Decode((JsonObject)json["newState"], agent);
            return obj;
        }
    }
}
