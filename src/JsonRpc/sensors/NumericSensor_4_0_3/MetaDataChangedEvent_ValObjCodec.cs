/*
 * Converts the version 4.0.3 numeric-sensor events for changed metadata, changed thresholds and a
 * new reading between event objects and JSON. These codecs match the 4.0.4 ones key for key but
 * are bound to the 4.0.3 types, so each version needs its own Register call on ValueObjectCodec.
 * In every codec the base codec handles inherited fields first. The event's own values are then
 * written with their Encode method and read back with the static Decode of the same version's
 * value type, with the agent handed through.
 */
namespace Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_3 {
    using LightJson;
    using RC = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3;
    
    public class MetaDataChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public MetaDataChangedEvent_ValObjCodec() {
        }
        
        public static void Register() { 
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.MetaDataChangedEvent.typeInfo, new MetaDataChangedEvent_ValObjCodec());  
        }
        
        /// <summary>
        /// The base codec receives the same JsonObject first, so this event's keys are added to
        /// that same object.
        /// </summary>
        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.MetaDataChangedEvent sourceVal = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.MetaDataChangedEvent)vo;
            json["oldMetaData"] = sourceVal.oldMetaData.Encode();
            json["newMetaData"] = sourceVal.newMetaData.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.MetaDataChangedEvent targetVal;
            // A null vo gets a fresh event. Otherwise vo must be this exact 4.0.3 type, because
            // the cast throws InvalidCastException for any other class.
            if(vo == null){
                targetVal = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.MetaDataChangedEvent();
            } 
            else {
                targetVal = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.MetaDataChangedEvent)vo;
            }
            base.DecodeValObj(targetVal, json, agent);
            targetVal.oldMetaData = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.MetaData.Decode((JsonObject)json["oldMetaData"], agent);
            targetVal.newMetaData = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.MetaData.Decode((JsonObject)json["newMetaData"], agent);
            return targetVal;
        }
    }
    
    /// <summary>
    /// Extends UserEvent_ValObjCodec rather than Event_ValObjCodec, so threshold messages go
    /// through the user-event base in both directions.
    /// </summary>
    public class ThresholdsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public ThresholdsChangedEvent_ValObjCodec() {
        }
        
        public static void Register() { 
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.ThresholdsChangedEvent.typeInfo, new ThresholdsChangedEvent_ValObjCodec());  
        }
        
        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            // Because of this cast to the 4.0.3 type, passing a 4.0.4 event here throws
            // InvalidCastException.
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.ThresholdsChangedEvent sourceVal = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.ThresholdsChangedEvent)vo;
            json["oldThresholds"] = sourceVal.oldThresholds.Encode();
            json["newThresholds"] = sourceVal.newThresholds.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.ThresholdsChangedEvent targetVal;
            if(vo == null){
                targetVal = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.ThresholdsChangedEvent();
            } 
            else {
                targetVal = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.ThresholdsChangedEvent)vo;
            }
            base.DecodeValObj(targetVal, json, agent);
            // The two keys read here are the ones EncodeValObj writes, so a message produced by
            // this codec decodes back to both threshold sets.
            targetVal.oldThresholds = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.Thresholds.Decode((JsonObject)json["oldThresholds"], agent);
            targetVal.newThresholds = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.Thresholds.Decode((JsonObject)json["newThresholds"], agent);
            return targetVal;
        }
    }
    
    public class ReadingChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public ReadingChangedEvent_ValObjCodec() {
        }
        
        public static void Register() { 
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.ReadingChangedEvent.typeInfo, new ReadingChangedEvent_ValObjCodec());  
        }
        
        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.ReadingChangedEvent sourceVal = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.ReadingChangedEvent)vo;
            // This event carries a single value, and there is no old reading to send.
            json["newReading"] = sourceVal.newReading.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.ReadingChangedEvent targetVal;
            if(vo == null){
                targetVal = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.ReadingChangedEvent();
            } 
            else {
                targetVal = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.ReadingChangedEvent)vo;
            }
            base.DecodeValObj(targetVal, json, agent);
            // The returned object is either the caller's event or the new one, now with newReading
            // set.
            targetVal.newReading = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_3.Reading.Decode((JsonObject)json["newReading"], agent);
            return targetVal;
        }
    }
}
