using System.Linq;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0 {
    /**
     * This class provides the specific way on serializing and deserializing of value objects
     * of type FeedbackChangedEvent for json rpc.
     */
    public class FeedbackChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
    
        public FeedbackChangedEvent_ValObjCodec() : base() {
        }
        
        /**
         * This method registers this class as codec for value objects of type 
         * FeedbackChangedEvent.typeInfo.name.
         */
        public static void Register() {
            ValueObjectCodec.RegisterCodec (
                  Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.FeedbackChangedEvent.typeInfo, 
                  new Com.Jalsarix.JsonRpc.peripheral.GatewaySensorManager_2_0_0.FeedbackChangedEvent_ValObjCodec());
        }
    
        /**
         * Encode the passed vo of type FeedbackChangedEvent to the passed LightJson.JsonObject.
         *
         * @param json The LightJson.JsonObject to fill with the content of vo.
         * @param vo The intance of FeedbackChangedEvent. Never null.
         */
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
        
            base.EncodeValObj(json, vo);
            
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.FeedbackChangedEvent data = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.FeedbackChangedEvent) vo;
            
            json["feedback"] = (LightJson.JsonValue) (new LightJson.JsonArray(
                    from _value in data.feedback
                  
                           select ValueObjectCodec.Encode(_value)
                    
                ));
        }
        
        /**
         * Create a value object of type FeedbackChangedEvent from the passed LightJson.JsonObject.
         *
         * @param vo If not null decode the LightJson.JsonObject to this instance. If null create a new instance.
         * @param json The LightJson.JsonObject to decode. Never null.
         * @param agent The instance of the agent where the value object is received from.
         *
         * return The value object of type FeedbackChangedEvent depending on the passed parameters.
         */
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
        
            Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.FeedbackChangedEvent data;
            
            if (vo == null) {
                data = new Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.FeedbackChangedEvent();
            } else {
                data = (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.FeedbackChangedEvent) vo;
            }
            
            base.DecodeValObj (data, json, agent);
            
            data.feedback = new System.Collections.Generic.List<Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.Feedback>(
                     from _value in json["feedback"].AsJsonArray
                          select (Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.Feedback)(ValueObjectCodec.DecodeAs((LightJson.JsonObject)_value, agent,
                              Com.Jalsarix.Idl.peripheral.GatewaySensorManager_2_0_0.Feedback.typeInfo)));
        
            return data;
        }
    }
}
