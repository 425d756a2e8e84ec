/*
 * Converts the version 4.0.3 sensor type-change event to and from JSON. It is separate from the
 * 4.0.2 codec because each version's event and TypeSpec are distinct types. Register binds a codec
 * instance to this version's typeInfo. Encoding and decoding both call the base event codec first
 * and then handle the oldTypeSpec and newTypeSpec keys.
 */
namespace Com.Jalsarix.JsonRpc.sensors.Sensor_4_0_3 {
    using LightJson;
    using RC = Com.Jalsarix.Idl.sensors.Sensor_4_0_3;
    
    public class TypeSpecChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public TypeSpecChangedEvent_ValObjCodec() {
        }
        
        public static void Register() { 
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Sensor_4_0_3.TypeSpecChangedEvent.typeInfo, new TypeSpecChangedEvent_ValObjCodec());  
        }
        
        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.Sensor_4_0_3.TypeSpecChangedEvent sourceVal = (Com.Jalsarix.Idl.sensors.Sensor_4_0_3.TypeSpecChangedEvent)vo;
            // Keep these key names equal to the ones read in DecodeValObj below.
            json["oldTypeSpec"] = sourceVal.oldTypeSpec.Encode();
            json["newTypeSpec"] = sourceVal.newTypeSpec.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.Sensor_4_0_3.TypeSpecChangedEvent targetVal;
            // With no existing object a fresh event is made; in either case the returned reference
            // is the object whose fields were set.
            if(vo == null){
                targetVal = new Com.Jalsarix.Idl.sensors.Sensor_4_0_3.TypeSpecChangedEvent();
            } 
            else {
                targetVal = (Com.Jalsarix.Idl.sensors.Sensor_4_0_3.TypeSpecChangedEvent)vo;
            }
            base.DecodeValObj(targetVal, json, agent);
            targetVal.oldTypeSpec = Com.Jalsarix.Idl.sensors.Sensor_4_0_3.TypeSpec.Decode((JsonObject)json["oldTypeSpec"], agent);
            targetVal.newTypeSpec = Com.Jalsarix.Idl.sensors.Sensor_4_0_3.TypeSpec.Decode((JsonObject)json["newTypeSpec"], agent);
            return targetVal;
        }
    }
}
