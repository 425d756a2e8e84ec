/*
 * Converts the notification that load shedding was switched on or off between its object form and
 * a JSON object. It adds one boolean, "enabled", beside the fields written by the user-event base
 * codec. Register links the codec to the event's type info. Encoding and decoding then both hand
 * the inherited fields to the base first and handle the member afterwards.
 */
using LightJson;
using static Com.Jalsarix.Idl.pdumodel.Pdu_4_0_0;
using Com.Jalsarix.JsonRpc;
#pragma warning disable 0108
namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_0_0 {
    public class LoadSheddingModeChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public LoadSheddingModeChangedEvent_ValObjCodec() 
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(LoadSheddingModeChangedEvent.typeInfo, new LoadSheddingModeChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // encode base types
            base.EncodeValObj(json, vo);
            
            // encode struct members
            LoadSheddingModeChangedEvent value = (LoadSheddingModeChangedEvent) vo;
            // The bool is widened to bool? so that LightJson can store it as a JSON true or false
            // under "enabled".
            json["enabled"] = (bool?) value.enabled;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            // A caller-supplied object is reused and filled in place; a new event is built only
            // when vo is null.
            LoadSheddingModeChangedEvent value = (vo != null) ? (LoadSheddingModeChangedEvent) vo : new LoadSheddingModeChangedEvent();	
            
            // decode base types
            base.DecodeValObj(value, json, agent);
            
            // decode struct members
            value.enabled = (bool) json["enabled"]; 
            
            return value;
        }
    }
}
