/*
 * Converts an outlet sequencing state-change event between object form and JSON, carrying one
 * nested OutletSequenceState. Unlike the other event codecs here, it extends Event_ValObjCodec, so
 * the inherited fields come from that base. Register installs the codec in the shared
 * ValueObjectCodec table under the event's type info.
 */
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_1_3
{
    public class OutletSequenceStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public OutletSequenceStateChangedEvent_ValObjCodec() : base()
        {
        }

        static public void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.OutletSequenceStateChangedEvent.typeInfo, new OutletSequenceStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // The base fields are written first, into the same object that then receives
            // "newState".
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.OutletSequenceStateChangedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.OutletSequenceStateChangedEvent)vo;
            // The nested state encodes itself into a JSON value stored under one key.
            json["newState"] = valObj.newState.Encode();
            return;
        }

        /// <summary>
        /// Reuses a supplied vo or makes a new event. It decodes "newState" through
        /// OutletSequenceState with the agent and returns the filled object.
        /// </summary>
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.OutletSequenceStateChangedEvent valObj;
            if (vo == null)
            {
                valObj = new Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.OutletSequenceStateChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.OutletSequenceStateChangedEvent)vo;
            }
            base.DecodeValObj(valObj, json, agent);
            valObj.newState = Com.Jalsarix.Idl.pdumodel.Pdu_4_1_3.OutletSequenceState.Decode((JsonObject)json["newState"], agent);
            return valObj;
        }
    }
}
