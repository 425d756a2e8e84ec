/*
 * Converts the version 4.0.2 sensor type-change event, which holds the type specification before
 * and after a change, to and from JSON. Register binds one codec instance to that event's
 * typeInfo. EncodeValObj lets the base event codec write first and then adds oldTypeSpec and
 * newTypeSpec, and DecodeValObj reads the same two keys back through TypeSpec.Decode.
 */
namespace Com.Jalsarix.JsonRpc.sensors.Sensor_4_0_2 {
    using LightJson;
    using RC = Com.Jalsarix.Idl.sensors.Sensor_4_0_2;
    
    public class TypeSpecChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public TypeSpecChangedEvent_ValObjCodec() {
        }
        
        public static void Register() { 
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Sensor_4_0_2.TypeSpecChangedEvent.typeInfo, new TypeSpecChangedEvent_ValObjCodec());  
        }
        
        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            // The cast throws InvalidCastException for any other event type, including the 4.0.3
            // type-change event.
            Com.Jalsarix.Idl.sensors.Sensor_4_0_2.TypeSpecChangedEvent sourceVal = (Com.Jalsarix.Idl.sensors.Sensor_4_0_2.TypeSpecChangedEvent)vo;
            json["oldTypeSpec"] = sourceVal.oldTypeSpec.Encode();
            json["newTypeSpec"] = sourceVal.newTypeSpec.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.Sensor_4_0_2.TypeSpecChangedEvent targetVal;
            // A null vo builds a new event; otherwise the given event is filled in place and
            // returned.
            if(vo == null){
                targetVal = new Com.Jalsarix.Idl.sensors.Sensor_4_0_2.TypeSpecChangedEvent();
            } 
            else {
                targetVal = (Com.Jalsarix.Idl.sensors.Sensor_4_0_2.TypeSpecChangedEvent)vo;
            }
            base.DecodeValObj(targetVal, json, agent);
            targetVal.oldTypeSpec = Com.Jalsarix.Idl.sensors.Sensor_4_0_2.TypeSpec.Decode((JsonObject)json["oldTypeSpec"], agent);
            targetVal.newTypeSpec = Com.Jalsarix.Idl.sensors.Sensor_4_0_2.TypeSpec.Decode((JsonObject)json["newTypeSpec"], agent);
            return targetVal;
        }
    }
}
