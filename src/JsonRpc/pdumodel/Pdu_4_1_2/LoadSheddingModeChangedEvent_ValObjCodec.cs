using System;
using LightJson;
using System.Diagnostics;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc._event;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_1_2
{
public class LoadSheddingModeChangedEvent_ValObjCodec : UserEvent_ValObjCodec
{
    public LoadSheddingModeChangedEvent_ValObjCodec() : base()
    {
    }
    
    public static new void Register()
    {
        ValueObjectCodec.RegisterCodec(global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.LoadSheddingModeChangedEvent.typeInfo, new LoadSheddingModeChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.LoadSheddingModeChangedEvent val = (global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.LoadSheddingModeChangedEvent)vo;
        
        json["enabled"] = val.enabled;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
    {
        global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.LoadSheddingModeChangedEvent val;
        
        if (vo == null)
        {
            val = new global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.LoadSheddingModeChangedEvent();
        }
        else
        {
            val = (global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.LoadSheddingModeChangedEvent)vo;
        }

        base.DecodeValObj(val, json, agent);

        JsonValue enabled = json["enabled"];
        val.enabled = (bool)enabled;
        
        #if JSONRPC_DEBUG
        Debug.Assert(val.GetType().GetField("enabled").FieldType.Equals(typeof(bool)));
        #endif
        
        return val;
    }
}

}
