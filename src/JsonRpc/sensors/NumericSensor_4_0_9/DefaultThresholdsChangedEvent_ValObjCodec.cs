/*
 * Serializes the numeric sensor's default-thresholds-changed event as JSON and reads it back, on
 * top of the user-event codec. The event holds two Thresholds values, the defaults before and
 * after the change, and each is written as its own nested object. Register stores one instance
 * under the event's typeInfo in ValueObjectCodec. Encode and decode both delegate to the base
 * codec first and then handle the two thresholds keys in the same order.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9 {
    public class DefaultThresholdsChangedEvent_ValObjCodec: Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public DefaultThresholdsChangedEvent_ValObjCodec(): base() {
        }

        /// <summary>
        /// One shared codec instance is created here, so every encode or decode of this event type
        /// goes through the same object.
        /// </summary>
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.DefaultThresholdsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9.DefaultThresholdsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.DefaultThresholdsChangedEvent tvo = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.DefaultThresholdsChangedEvent)vo;
            // The keys differ from those of the thresholds-changed codec only by the Default in
            // the name, so JSON from one event does not decode as the other.
            json["oldDefaultThresholds"] = (LightJson.JsonValue) tvo.oldDefaultThresholds.Encode();
            json["newDefaultThresholds"] = (LightJson.JsonValue) tvo.newDefaultThresholds.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.DefaultThresholdsChangedEvent newVO;
            // A vo of any type other than this event makes the cast throw InvalidCastException, so
            // callers must pass null or a matching instance.
            if (vo == null ) {
                newVO = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.DefaultThresholdsChangedEvent();
            } else {
                newVO = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.DefaultThresholdsChangedEvent)vo;
            }
            base.DecodeValObj(newVO, json, agent);
            // Each side goes through Thresholds.Decode with the caller's agent.
            newVO.oldDefaultThresholds = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.Thresholds.Decode((LightJson.JsonObject)json["oldDefaultThresholds"],agent);
            newVO.newDefaultThresholds = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.Thresholds.Decode((LightJson.JsonObject)json["newDefaultThresholds"],agent);
            return newVO;
        }
    }//end class DefaultThresholdsChangedEvent_ValObjCodec
}//end namespace Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9
