/*
 * Converts the notification that unit identification has started, with its duration, to and from
 * JSON. Register ties the codec to the event's type info. The user-event base handles the
 * inherited fields, and the only member of this event is "duration".
 */
using LightJson;
using static Com.Jalsarix.Idl.pdumodel.Unit_2_0_1;
using Com.Jalsarix.JsonRpc;
#pragma warning disable 0108
namespace Com.Jalsarix.JsonRpc.pdumodel.Unit_2_0_1 {
    public class IdentificationStartedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public IdentificationStartedEvent_ValObjCodec() 
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(IdentificationStartedEvent.typeInfo, new IdentificationStartedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // encode base types
            base.EncodeValObj(json, vo);
            
            // encode struct members
            IdentificationStartedEvent value = (IdentificationStartedEvent) vo;
            // The int duration is widened to double? because LightJson holds numbers as doubles;
            // for example, 30 is written as the JSON number 30.
            json["duration"] = (double?) value.duration;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            // On decode, "duration" is read back with an int cast, so the number 30 written above
            // returns as 30.
            IdentificationStartedEvent value = (vo != null) ? (IdentificationStartedEvent) vo : new IdentificationStartedEvent();	
            
            // decode base types
            base.DecodeValObj(value, json, agent);
            
            // decode struct members
            value.duration = (int) json["duration"]; 
            
            return value;
        }
    }
}
