/*
 * Converts three version 4.0.4 numeric-sensor events to and from JSON: metadata changes, threshold
 * changes and new readings. Each codec has the same shape. Register binds one instance to the
 * event's typeInfo in ValueObjectCodec. EncodeValObj lets the base codec write first and then adds
 * the event's own keys. DecodeValObj either fills the given event or creates one, then reads those
 * keys. Every value is written by its own Encode and restored by the matching static Decode, which
 * also receives the agent, so the codecs only map keys to fields.
 */
namespace Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_4 {
    using LightJson;
    using RC = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4;
    
    public class MetaDataChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public MetaDataChangedEvent_ValObjCodec() {
        }
        
        public static void Register() { 
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.MetaDataChangedEvent.typeInfo, new MetaDataChangedEvent_ValObjCodec());  
        }
        
        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.MetaDataChangedEvent sourceVal = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.MetaDataChangedEvent)vo;
            // DecodeValObj below reads these key names back, so change both sides together.
            json["oldMetaData"] = sourceVal.oldMetaData.Encode();
            json["newMetaData"] = sourceVal.newMetaData.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.MetaDataChangedEvent targetVal;
            // A null vo means a new event is created. A non-null vo must already be this exact
            // event type, because otherwise the cast throws InvalidCastException; it is then
            // filled and returned as is.
            if(vo == null){
                targetVal = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.MetaDataChangedEvent();
            } 
            else {
                targetVal = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.MetaDataChangedEvent)vo;
            }
            base.DecodeValObj(targetVal, json, agent);
            targetVal.oldMetaData = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.MetaData.Decode((JsonObject)json["oldMetaData"], agent);
            targetVal.newMetaData = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.MetaData.Decode((JsonObject)json["newMetaData"], agent);
            return targetVal;
        }
    }
    
    /// <summary>
    /// Unlike the other two codecs here, it extends the user-event codec, so its JSON also holds
    /// whatever UserEvent_ValObjCodec adds and reads for the base fields.
    /// </summary>
    public class ThresholdsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {

        public ThresholdsChangedEvent_ValObjCodec() {
        }
        
        public static void Register() { 
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.ThresholdsChangedEvent.typeInfo, new ThresholdsChangedEvent_ValObjCodec());  
        }
        
        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.ThresholdsChangedEvent sourceVal = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.ThresholdsChangedEvent)vo;
            // The old and new thresholds are encoded separately, each by Thresholds.Encode, under
            // keys that DecodeValObj reads back.
            json["oldThresholds"] = sourceVal.oldThresholds.Encode();
            json["newThresholds"] = sourceVal.newThresholds.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.ThresholdsChangedEvent targetVal;
            if(vo == null){
                targetVal = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.ThresholdsChangedEvent();
            } 
            else {
                targetVal = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.ThresholdsChangedEvent)vo;
            }
            // The base codec runs before this type's own keys are decoded, which is the same order
            // used when encoding.
            base.DecodeValObj(targetVal, json, agent);
            targetVal.oldThresholds = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.Thresholds.Decode((JsonObject)json["oldThresholds"], agent);
            targetVal.newThresholds = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.Thresholds.Decode((JsonObject)json["newThresholds"], agent);
            return targetVal;
        }
    }
    
    public class ReadingChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {

        public ReadingChangedEvent_ValObjCodec() {
        }
        
        public static void Register() { 
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.ReadingChangedEvent.typeInfo, new ReadingChangedEvent_ValObjCodec());  
        }
        
        public override void EncodeValObj(JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.ReadingChangedEvent sourceVal = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.ReadingChangedEvent)vo;
            // Only the new reading is sent. Unlike the metadata and threshold events, this event
            // has no old value.
            json["newReading"] = sourceVal.newReading.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.ReadingChangedEvent targetVal;
            if(vo == null){
                targetVal = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.ReadingChangedEvent();
            } 
            else {
                targetVal = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.ReadingChangedEvent)vo;
            }
            base.DecodeValObj(targetVal, json, agent);
            // Reading.Decode rebuilds the whole reading object, with the agent passed along.
            targetVal.newReading = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.Reading.Decode((JsonObject)json["newReading"], agent);
            return targetVal;
        }
    }
}
