/*
 * Turns a state change event into a JSON object with oldState and newState entries next to the
 * parent event codec's fields, and turns such an object back into the event. Register puts one
 * shared instance under the event's type info. Both directions call the parent first, so inherited
 * data is handled before the two states.
 */
namespace Com.Jalsarix.JsonRpc.sensors.StateSensor_4_0_2
{
    using Com.Jalsarix.JsonRpc.idl;
    using LightJson;
    
    
    public class StateChangedEvent_ValObjCodec : Event_ValObjCodec
    {
        
        public StateChangedEvent_ValObjCodec()
        {
        }
        
        public static void Register()
        {
            // The codec has no fields, so this single instance can serve every event of this type.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.StateSensor_4_0_2.StateChangedEvent.typeInfo, new StateChangedEvent_ValObjCodec());
        }
        
        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.StateSensor_4_0_2.StateChangedEvent preCasted = (Com.Jalsarix.Idl.sensors.StateSensor_4_0_2.StateChangedEvent)vo;
            json["oldState"] = preCasted.oldState.Encode();
            json["newState"] = preCasted.newState.Encode();
        }
        
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.sensors.StateSensor_4_0_2.StateChangedEvent result;
            if ((vo == null))
            {
                result = new Com.Jalsarix.Idl.sensors.StateSensor_4_0_2.StateChangedEvent();
            }
            else
            {
                // A non-null vo of another type makes this cast throw, so reuse only works with a
                // matching instance.
                result = ((Com.Jalsarix.Idl.sensors.StateSensor_4_0_2.StateChangedEvent)(vo));
            }
            // The parent fills its inherited fields on result itself, so one object ends up
            // holding both the inherited fields and the states.
            base.DecodeValObj(result, json, agent);
            result.oldState = Com.Jalsarix.Idl.sensors.StateSensor_4_0_2.State.Decode(((JsonObject)(json["oldState"])), agent);
            result.newState = Com.Jalsarix.Idl.sensors.StateSensor_4_0_2.State.Decode(((JsonObject)(json["newState"])), agent);
            return result;
        }
    }
}
