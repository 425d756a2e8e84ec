/*
 * Converts a PDU's load-shedding-mode change event between its value object and JSON, carrying a
 * single enabled flag. Register puts the codec into ValueObjectCodec under the event's type info,
 * so lookups by type find it. Encoding and decoding leave the inherited event fields to the base
 * codec and then handle only the flag.
 */
using System;
using Com.Jalsarix.JsonRpc.idl;
using LightJson;
using JsonObject = LightJson.JsonObject;
using Com.Jalsarix.JsonRpc;

using static Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_5_0_0 {

/***************  User Event Value Object Encoder / Decoder   ***************/
#pragma warning disable 1591
public class LoadSheddingModeChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

    public LoadSheddingModeChangedEvent_ValObjCodec() {
    }

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.LoadSheddingModeChangedEvent.typeInfo, new LoadSheddingModeChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.LoadSheddingModeChangedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.LoadSheddingModeChangedEvent) vo;
        // LightJson's implicit conversion stores the bool as a JSON boolean.
        json["enabled"] = valObj.enabled;
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.LoadSheddingModeChangedEvent valObj; 
        if (vo == null) {
            valObj = new Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.LoadSheddingModeChangedEvent();
        } else {
            valObj = (Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.LoadSheddingModeChangedEvent) vo;
        }
        base.DecodeValObj(valObj, json, agent);
        // This reads the same enabled key that EncodeValObj writes, so the two must stay in step.
        valObj.enabled = (bool)json["enabled"];
        return valObj;
    }
}
#pragma warning restore 1591
}
