/*
 * Turns a logged-sensors change event into a JSON object holding the old and new sensor sets after
 * the user-event parent's fields, and turns such an object back into the event. Register makes one
 * shared instance available under the event's type info. Encoding and decoding both run the parent
 * codec before this class handles the two sets.
 */
namespace Com.Jalsarix.JsonRpc.sensors.Logger_2_1_2
{
    using Com.Jalsarix.JsonRpc.idl;
    using LightJson;
    
    
    public class LoggedSensorsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        
        public LoggedSensorsChangedEvent_ValObjCodec()
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Logger_2_1_2.LoggedSensorsChangedEvent.typeInfo, new LoggedSensorsChangedEvent_ValObjCodec());
        }
        
        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            // The parent writes its fields into json first, so the sensor sets sit in the same
            // flat object.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.Logger_2_1_2.LoggedSensorsChangedEvent preCasted = (Com.Jalsarix.Idl.sensors.Logger_2_1_2.LoggedSensorsChangedEvent)vo;
            json["oldSensors"] = preCasted.oldSensors.Encode();
            // The key names written here are the ones DecodeValObj reads back, so renaming one
            // side breaks the round trip.
            json["newSensors"] = preCasted.newSensors.Encode();
        }
        
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.sensors.Logger_2_1_2.LoggedSensorsChangedEvent result;
            if ((vo == null))
            {
                // With no vo a fresh event is built; a supplied event of this type is filled in
                // place and returned.
                result = new Com.Jalsarix.Idl.sensors.Logger_2_1_2.LoggedSensorsChangedEvent();
            }
            else
            {
                result = ((Com.Jalsarix.Idl.sensors.Logger_2_1_2.LoggedSensorsChangedEvent)(vo));
            }
            // Handing result to the parent places the inherited user-event fields on the same
            // object that receives the sensor sets.
            base.DecodeValObj(result, json, agent);
            result.oldSensors = Com.Jalsarix.Idl.sensors.Logger_2_1_2.SensorSet.Decode(((JsonObject)(json["oldSensors"])), agent);
            result.newSensors = Com.Jalsarix.Idl.sensors.Logger_2_1_2.SensorSet.Decode(((JsonObject)(json["newSensors"])), agent);
            return result;
        }
    }
}
