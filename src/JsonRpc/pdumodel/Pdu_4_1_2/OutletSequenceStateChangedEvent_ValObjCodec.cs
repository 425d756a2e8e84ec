using System;
using LightJson;
using System.Diagnostics;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc.idl;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_1_2
{
public class OutletSequenceStateChangedEvent_ValObjCodec : Event_ValObjCodec
{
    public OutletSequenceStateChangedEvent_ValObjCodec() : base()
    {
    }
    
    public static new void Register()
    {
        ValueObjectCodec.RegisterCodec(global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.OutletSequenceStateChangedEvent.typeInfo, new OutletSequenceStateChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.OutletSequenceStateChangedEvent val = (global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.OutletSequenceStateChangedEvent)vo;
        
        json["newState"] = val.newState.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
    {
        global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.OutletSequenceStateChangedEvent val;
        
        if (vo == null)
        {
            val = new global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.OutletSequenceStateChangedEvent();
        }
        else
        {
            val = (global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.OutletSequenceStateChangedEvent)vo;
        }

        base.DecodeValObj(val, json, agent);

        JsonValue newState = json["newState"];
        val.newState = global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.OutletSequenceState.Decode((JsonObject)newState, agent);
        
        #if JSONRPC_DEBUG
        Debug.Assert(val.GetType().GetField("newState").FieldType.Equals(typeof(global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.OutletSequenceState)));
        #endif
        
        return val;
    }
}

}
