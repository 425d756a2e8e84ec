using System;
using LightJson;
using System.Diagnostics;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc._event;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_1_2
{
public class SettingsChangedEvent_ValObjCodec : UserEvent_ValObjCodec
{
    public SettingsChangedEvent_ValObjCodec() : base()
    {
    }
    
    public static new void Register()
    {
        ValueObjectCodec.RegisterCodec(global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo)
    {
        base.EncodeValObj(json, vo);
        global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.SettingsChangedEvent val = (global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.SettingsChangedEvent)vo;
        
        json["oldSettings"] = val.oldSettings.Encode();
        json["newSettings"] = val.newSettings.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
    {
        global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.SettingsChangedEvent val;
        
        if (vo == null)
        {
            val = new global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.SettingsChangedEvent();
        }
        else
        {
            val = (global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.SettingsChangedEvent)vo;
        }

        base.DecodeValObj(val, json, agent);

        JsonValue oldSettings = json["oldSettings"];
        val.oldSettings = global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.Settings.Decode((JsonObject)oldSettings, agent);
        
        #if JSONRPC_DEBUG
        Debug.Assert(val.GetType().GetField("oldSettings").FieldType.Equals(typeof(global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.Settings)));
        #endif
        
        JsonValue newSettings = json["newSettings"];
        val.newSettings = global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.Settings.Decode((JsonObject)newSettings, agent);
        
        #if JSONRPC_DEBUG
        Debug.Assert(val.GetType().GetField("newSettings").FieldType.Equals(typeof(global::Com.Jalsarix.Idl.pdumodel.Pdu_4_1_2.Settings)));
        #endif
        
        return val;
    }
}

}
