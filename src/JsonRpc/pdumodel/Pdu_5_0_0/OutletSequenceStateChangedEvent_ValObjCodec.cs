/*
 * Converts a PDU outlet-sequence-state change event between its value object and JSON, carrying
 * only the new state. It derives from the generic Event_ValObjCodec rather than the user-event
 * codec used by the neighbouring event codecs, so its inherited fields are those of a plain event.
 * Register records the codec in ValueObjectCodec under the event's type info.
 */
using System;
using Com.Jalsarix.JsonRpc.idl;
using LightJson;
using JsonObject = LightJson.JsonObject;
using Com.Jalsarix.JsonRpc;

using static Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0;

namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_5_0_0 {

/***************  Event Value Object Encoder / Decoder   ***************/
#pragma warning disable 1591
public class OutletSequenceStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

    public OutletSequenceStateChangedEvent_ValObjCodec() {
    }

    public static void Register() {
        ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.OutletSequenceStateChangedEvent.typeInfo, new OutletSequenceStateChangedEvent_ValObjCodec());
    }

    public override void EncodeValObj(JsonObject json, ValueObject vo) {
        base.EncodeValObj(json, vo);
        Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.OutletSequenceStateChangedEvent valObj = (Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.OutletSequenceStateChangedEvent) vo;
        // No old state is kept; the event carries only the state after the change.
        json["newState"] = valObj.newState.Encode();
    }

    public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
        Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.OutletSequenceStateChangedEvent valObj; 
        if (vo == null) {
            valObj = new Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.OutletSequenceStateChangedEvent();
        } else {
            valObj = (Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.OutletSequenceStateChangedEvent) vo;
        }
        base.DecodeValObj(valObj, json, agent);
        // OutletSequenceState.Decode rebuilds the nested state with the same agent.
        valObj.newState = Com.Jalsarix.Idl.pdumodel.Pdu_5_0_0.OutletSequenceState.Decode((JsonObject)json["newState"], agent);
        return valObj;
    }
}

}
#pragma warning restore 1591
