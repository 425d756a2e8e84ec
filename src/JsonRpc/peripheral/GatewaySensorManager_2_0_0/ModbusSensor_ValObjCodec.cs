namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0 {
    /**
     * This class provides the specific way on serializing and deserializing of value objects
     * of type ModbusSensor for json rpc.
     */
    public class ModbusSensor_ValObjCodec : Sensor_ValObjCodec {
    
        public ModbusSensor_ValObjCodec() : base() {
        }
        
        /**
         * This method registers this class as codec for value objects of type 
         * ModbusSensor.typeInfo.name.
         */
        public static void Register() {
            ValueObjectCodec.RegisterCodec (
                  Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.ModbusSensor.typeInfo, 
                  new Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0.ModbusSensor_ValObjCodec());
        }
    
        /**
         * Encode the passed vo of type ModbusSensor to the passed LightJson.JsonObject.
         *
         * @param json The LightJson.JsonObject to fill with the content of vo.
         * @param vo The intance of ModbusSensor. Never null.
         */
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
        
            base.EncodeValObj(json, vo);
            
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.ModbusSensor data = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.ModbusSensor) vo;
            
            json["function"] = (LightJson.JsonValue) ((int) data.function);
            
            json["regAddr"] = (LightJson.JsonValue) (data.regAddr);
        }
        
        /**
         * Create a value object of type ModbusSensor from the passed LightJson.JsonObject.
         *
         * @param vo If not null decode the LightJson.JsonObject to this instance. If null create a new instance.
         * @param json The LightJson.JsonObject to decode. Never null.
         * @param agent The instance of the agent where the value object is received from.
         *
         * return The value object of type ModbusSensor depending on the passed parameters.
         */
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
        
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.ModbusSensor data;
            
            if (vo == null) {
                data = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.ModbusSensor();
            } else {
                data = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.ModbusSensor) vo;
            }
            
            base.DecodeValObj (data, json, agent);
            
            data.function = (Com.Jalsarix.Idl.peripheral.ModbusCfg.ModbusFunction) ((int) json["function"]);
            
            data.regAddr = (int) (json["regAddr"]);
        
            return data;
        }
    }
}
