namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0 {
    /**
     * This class provides the specific way on serializing and deserializing of value objects
     * of type StateSensorClass for json rpc.
     */
    public class StateSensorClass_ValObjCodec : SensorClass_ValObjCodec {
    
        public StateSensorClass_ValObjCodec() : base() {
        }
        
        /**
         * This method registers this class as codec for value objects of type 
         * StateSensorClass.typeInfo.name.
         */
        public static void Register() {
            ValueObjectCodec.RegisterCodec (
                  Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.StateSensorClass.typeInfo, 
                  new Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0.StateSensorClass_ValObjCodec());
        }
    
        /**
         * Encode the passed vo of type StateSensorClass to the passed LightJson.JsonObject.
         *
         * @param json The LightJson.JsonObject to fill with the content of vo.
         * @param vo The intance of StateSensorClass. Never null.
         */
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
        
            base.EncodeValObj(json, vo);
            
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.StateSensorClass data = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.StateSensorClass) vo;
            
            json["type"] = (LightJson.JsonValue) (data.type.Encode());
        }
        
        /**
         * Create a value object of type StateSensorClass from the passed LightJson.JsonObject.
         *
         * @param vo If not null decode the LightJson.JsonObject to this instance. If null create a new instance.
         * @param json The LightJson.JsonObject to decode. Never null.
         * @param agent The instance of the agent where the value object is received from.
         *
         * return The value object of type StateSensorClass depending on the passed parameters.
         */
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
        
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.StateSensorClass data;
            
            if (vo == null) {
                data = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.StateSensorClass();
            } else {
                data = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.StateSensorClass) vo;
            }
            
            base.DecodeValObj (data, json, agent);
            
            data.type = Com.Jalsarix.Idl.sensors.Sensor_4_0_5.TypeSpec.Decode((LightJson.JsonObject)json["type"], agent);
        
            return data;
        }
    }
}
