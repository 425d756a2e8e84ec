using System.Collections.Generic;
using System.Linq;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0 {
    /**
     * This class provides the specific way on serializing and deserializing of value objects
     * of type RemoteModbusDevice for json rpc.
     */
    public class RemoteModbusDevice_ValObjCodec : RemoteDevice_ValObjCodec {
    
        public RemoteModbusDevice_ValObjCodec() : base() {
        }
        
        /**
         * This method registers this class as codec for value objects of type 
         * RemoteModbusDevice.typeInfo.name.
         */
        public static void Register() {
            ValueObjectCodec.RegisterCodec (
                  Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteModbusDevice.typeInfo, 
                  new Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0.RemoteModbusDevice_ValObjCodec());
        }
    
        /**
         * Encode the passed vo of type RemoteModbusDevice to the passed LightJson.JsonObject.
         *
         * @param json The LightJson.JsonObject to fill with the content of vo.
         * @param vo The intance of RemoteModbusDevice. Never null.
         */
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
        
            base.EncodeValObj(json, vo);
            
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteModbusDevice data = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteModbusDevice) vo;
            
            json["detectionIdentifiers"] = (LightJson.JsonValue) (new LightJson.JsonArray(
                    from _entry in data.detectionIdentifiers
                  
                           select (LightJson.JsonValue) 
                               (new LightJson.JsonObject (new[] {
                                   new KeyValuePair<string, LightJson.JsonValue> ("key", (LightJson.JsonValue) (_entry.Key)),
                                   new KeyValuePair<string, LightJson.JsonValue> ("value", (LightJson.JsonValue) (_entry.Value))
                               }))
                    
               ));
            
            json["unitId"] = (LightJson.JsonValue) (data.unitId);
        }
        
        /**
         * Create a value object of type RemoteModbusDevice from the passed LightJson.JsonObject.
         *
         * @param vo If not null decode the LightJson.JsonObject to this instance. If null create a new instance.
         * @param json The LightJson.JsonObject to decode. Never null.
         * @param agent The instance of the agent where the value object is received from.
         *
         * return The value object of type RemoteModbusDevice depending on the passed parameters.
         */
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
        
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteModbusDevice data;
            
            if (vo == null) {
                data = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteModbusDevice();
            } else {
                data = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.RemoteModbusDevice) vo;
            }
            
            base.DecodeValObj (data, json, agent);
            
            {
                LightJson.JsonArray array = json["detectionIdentifiers"].AsJsonArray;
                    
                data.detectionIdentifiers = Com.Jalsarix.Util.DictionaryHelper.Create(
                    from _value in array
                          select new KeyValuePair<int, string>(
                                  (int) (_value["key"]),
                                  (string) (_value["value"])
                              )
                    
                    );
            }
            
            data.unitId = (int) (json["unitId"]);
        
            return data;
        }
    }
}
