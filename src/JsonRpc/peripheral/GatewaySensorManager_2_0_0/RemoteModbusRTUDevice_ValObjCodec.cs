namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0 {
    /**
     * This class provides the specific way on serializing and deserializing of value objects
     * of type RemoteModbusRTUDevice for json rpc.
     */
    public class RemoteModbusRTUDevice_ValObjCodec : RemoteModbusDevice_ValObjCodec {
    
        public RemoteModbusRTUDevice_ValObjCodec() : base() {
        }
        
        /**
         * This method registers this class as codec for value objects of type 
         * RemoteModbusRTUDevice.typeInfo.name.
         */
        public static void Register() {
            ValueObjectCodec.RegisterCodec (
                  Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteModbusRTUDevice.typeInfo, 
                  new Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0.RemoteModbusRTUDevice_ValObjCodec());
        }
    
        /**
         * Encode the passed vo of type RemoteModbusRTUDevice to the passed LightJson.JsonObject.
         *
         * @param json The LightJson.JsonObject to fill with the content of vo.
         * @param vo The intance of RemoteModbusRTUDevice. Never null.
         */
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
        
            base.EncodeValObj(json, vo);
            
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteModbusRTUDevice data = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteModbusRTUDevice) vo;
            
            json["busInterface"] = (LightJson.JsonValue) (data.busInterface);
            
            json["busSettings"] = (LightJson.JsonValue) (data.busSettings.Encode());
            
            json["interframeDelayDeciChars"] = (LightJson.JsonValue) (data.interframeDelayDeciChars);
        }
        
        /**
         * Create a value object of type RemoteModbusRTUDevice from the passed LightJson.JsonObject.
         *
         * @param vo If not null decode the LightJson.JsonObject to this instance. If null create a new instance.
         * @param json The LightJson.JsonObject to decode. Never null.
         * @param agent The instance of the agent where the value object is received from.
         *
         * return The value object of type RemoteModbusRTUDevice depending on the passed parameters.
         */
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
        
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteModbusRTUDevice data;
            
            if (vo == null) {
                data = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteModbusRTUDevice();
            } else {
                data = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteModbusRTUDevice) vo;
            }
            
            base.DecodeValObj (data, json, agent);
            
            data.busInterface = (string) (json["busInterface"]);
            
            data.busSettings = Com.Jalsarix.Idl.peripheral.ModbusCfg.SerialSettings.Decode((LightJson.JsonObject)json["busSettings"], agent);
            
            data.interframeDelayDeciChars = (int) (json["interframeDelayDeciChars"]);
        
            return data;
        }
    }
}
