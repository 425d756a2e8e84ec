/*
 * Converts the notification that the outlet sequencing state changed to and from JSON, keeping the
 * new state as a nested object under "newState". Unlike the other event codecs here, it derives
 * from Event_ValObjCodec rather than UserEvent_ValObjCodec, so the base step covers only that
 * codec's fields. Register must link it to the event's type info before it is used.
 */
using LightJson;
using static Com.Jalsarix.Idl.pdumodel.Pdu_4_0_0;
using Com.Jalsarix.JsonRpc;
#pragma warning disable 0108
namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_0_0 {
    public class OutletSequenceStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public OutletSequenceStateChangedEvent_ValObjCodec() 
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(OutletSequenceStateChangedEvent.typeInfo, new OutletSequenceStateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // encode base types
            base.EncodeValObj(json, vo);
            
            // encode struct members
            OutletSequenceStateChangedEvent value = (OutletSequenceStateChangedEvent) vo;
            // Only the new state is sent; no earlier state goes with it, so a receiver sees just
            // the current value.
            json["newState"] = (JsonValue) value.newState.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            OutletSequenceStateChangedEvent value = (vo != null) ? (OutletSequenceStateChangedEvent) vo : new OutletSequenceStateChangedEvent();	
            
            // decode base types
            base.DecodeValObj(value, json, agent);
            
            // decode struct members
            value.newState = Com.Jalsarix.Idl.pdumodel.Pdu_4_0_0.OutletSequenceState.Decode((JsonObject) json["newState"], agent);
            
            // When vo was passed in, this is the same object, now filled from the JSON.
            return value;
        }
    }
}
