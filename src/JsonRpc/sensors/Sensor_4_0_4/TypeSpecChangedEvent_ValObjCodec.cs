/*
 * Turns a type-spec change event into a JSON object that holds its old and new type specs beside
 * the parent event's fields, and turns such an object back into the event. Register stores one
 * instance under the event's type info. Encoding lets the parent write first and then adds both
 * specs. Decoding creates or reuses the target, lets the parent fill it, and then reads both
 * specs.
 */
namespace Com.Jalsarix.JsonRpc.sensors.Sensor_4_0_4
{
    using Com.Jalsarix.JsonRpc.idl;
    using LightJson;
    
    
    public class TypeSpecChangedEvent_ValObjCodec : Event_ValObjCodec
    {
        
        public TypeSpecChangedEvent_ValObjCodec()
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Sensor_4_0_4.TypeSpecChangedEvent.typeInfo, new TypeSpecChangedEvent_ValObjCodec());
        }
        
        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.Sensor_4_0_4.TypeSpecChangedEvent preCasted = (Com.Jalsarix.Idl.sensors.Sensor_4_0_4.TypeSpecChangedEvent)vo;
            // Encode is called directly on both specs, so neither may be null when encoding.
            json["oldTypeSpec"] = preCasted.oldTypeSpec.Encode();
            json["newTypeSpec"] = preCasted.newTypeSpec.Encode();
        }
        
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.sensors.Sensor_4_0_4.TypeSpecChangedEvent result;
            if ((vo == null))
            {
                result = new Com.Jalsarix.Idl.sensors.Sensor_4_0_4.TypeSpecChangedEvent();
            }
            else
            {
                result = ((Com.Jalsarix.Idl.sensors.Sensor_4_0_4.TypeSpecChangedEvent)(vo));
            }
            // Passing result lets the parent fill the inherited fields on the same object that
            // this method returns.
            base.DecodeValObj(result, json, agent);
            result.oldTypeSpec = Com.Jalsarix.Idl.sensors.Sensor_4_0_4.TypeSpec.Decode(((JsonObject)(json["oldTypeSpec"])), agent);
            result.newTypeSpec = Com.Jalsarix.Idl.sensors.Sensor_4_0_4.TypeSpec.Decode(((JsonObject)(json["newTypeSpec"])), agent);
            return result;
        }
    }
}
