namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0 {
    /**
     * This class provides the specific way on serializing and deserializing of value objects
     * of type RemoteSnmpV3Device for json rpc.
     */
    public class RemoteSnmpV3Device_ValObjCodec : RemoteSnmpDevice_ValObjCodec {
    
        public RemoteSnmpV3Device_ValObjCodec() : base() {
        }
        
        /**
         * This method registers this class as codec for value objects of type 
         * RemoteSnmpV3Device.typeInfo.name.
         */
        public static void Register() {
            ValueObjectCodec.RegisterCodec (
                  Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteSnmpV3Device.typeInfo, 
                  new Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0.RemoteSnmpV3Device_ValObjCodec());
        }
    
        /**
         * Encode the passed vo of type RemoteSnmpV3Device to the passed LightJson.JsonObject.
         *
         * @param json The LightJson.JsonObject to fill with the content of vo.
         * @param vo The intance of RemoteSnmpV3Device. Never null.
         */
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
        
            base.EncodeValObj(json, vo);
            
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteSnmpV3Device data = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteSnmpV3Device) vo;
            
            json["user"] = (LightJson.JsonValue) (data.user);
            
            json["level"] = (LightJson.JsonValue) ((int) data.level);
            
            json["authProtocol"] = (LightJson.JsonValue) ((int) data.authProtocol);
            
            json["authPassphrase"] = (LightJson.JsonValue) (data.authPassphrase);
            
            json["privacyProtocol"] = (LightJson.JsonValue) ((int) data.privacyProtocol);
            
            json["privacyPassphrase"] = (LightJson.JsonValue) (data.privacyPassphrase);
        }
        
        /**
         * Create a value object of type RemoteSnmpV3Device from the passed LightJson.JsonObject.
         *
         * @param vo If not null decode the LightJson.JsonObject to this instance. If null create a new instance.
         * @param json The LightJson.JsonObject to decode. Never null.
         * @param agent The instance of the agent where the value object is received from.
         *
         * return The value object of type RemoteSnmpV3Device depending on the passed parameters.
         */
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
        
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteSnmpV3Device data;
            
            if (vo == null) {
                data = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteSnmpV3Device();
            } else {
                data = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteSnmpV3Device) vo;
            }
            
            base.DecodeValObj (data, json, agent);
            
            data.user = (string) (json["user"]);
            
            data.level = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.SnmpSecurityLevel) ((int) json["level"]);
            
            data.authProtocol = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.SnmpAuthProtocol) ((int) json["authProtocol"]);
            
            data.authPassphrase = (string) (json["authPassphrase"]);
            
            data.privacyProtocol = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.SnmpPrivProtocol) ((int) json["privacyProtocol"]);
            
            data.privacyPassphrase = (string) (json["privacyPassphrase"]);
        
            return data;
        }
    }
}
