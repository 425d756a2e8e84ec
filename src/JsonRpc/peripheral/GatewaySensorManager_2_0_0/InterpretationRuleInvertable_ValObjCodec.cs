namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0 {
    /**
     * This class provides the specific way on serializing and deserializing of value objects
     * of type InterpretationRuleInvertable for json rpc.
     */
    public class InterpretationRuleInvertable_ValObjCodec : InterpretationRule_ValObjCodec {
    
        public InterpretationRuleInvertable_ValObjCodec() : base() {
        }
        
        /**
         * This method registers this class as codec for value objects of type 
         * InterpretationRuleInvertable.typeInfo.name.
         */
        public static void Register() {
            ValueObjectCodec.RegisterCodec (
                  Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.InterpretationRuleInvertable.typeInfo, 
                  new Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0.InterpretationRuleInvertable_ValObjCodec());
        }
    
        /**
         * Encode the passed vo of type InterpretationRuleInvertable to the passed LightJson.JsonObject.
         *
         * @param json The LightJson.JsonObject to fill with the content of vo.
         * @param vo The intance of InterpretationRuleInvertable. Never null.
         */
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
        
            base.EncodeValObj(json, vo);
            
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.InterpretationRuleInvertable data = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.InterpretationRuleInvertable) vo;
            
            json["invertCondition"] = (LightJson.JsonValue) (data.invertCondition);
        }
        
        /**
         * Create a value object of type InterpretationRuleInvertable from the passed LightJson.JsonObject.
         *
         * @param vo If not null decode the LightJson.JsonObject to this instance. If null create a new instance.
         * @param json The LightJson.JsonObject to decode. Never null.
         * @param agent The instance of the agent where the value object is received from.
         *
         * return The value object of type InterpretationRuleInvertable depending on the passed parameters.
         */
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
        
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.InterpretationRuleInvertable data;
            
            if (vo == null) {
                data = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.InterpretationRuleInvertable();
            } else {
                data = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.InterpretationRuleInvertable) vo;
            }
            
            base.DecodeValObj (data, json, agent);
            
            data.invertCondition = (bool) (json["invertCondition"]);
        
            return data;
        }
    }
}
