/*
 * Converts the numeric sensor's thresholds-changed event, which holds the active thresholds before
 * and after a change, to and from JSON on top of the user-event codec. Register puts one instance
 * into ValueObjectCodec under the event's typeInfo. Both directions handle the base codec's part
 * before this class's oldThresholds and newThresholds keys, each of which is a nested object
 * produced or read by Thresholds.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9 {
    public class ThresholdsChangedEvent_ValObjCodec: Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public ThresholdsChangedEvent_ValObjCodec(): base() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.ThresholdsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9.ThresholdsChangedEvent_ValObjCodec());
        }

        /// <summary>
        /// The base writes its fields into json first, and the two nested objects are then added to
        /// that same object.
        /// </summary>
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.ThresholdsChangedEvent tvo = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.ThresholdsChangedEvent)vo;
            json["oldThresholds"] = (LightJson.JsonValue) tvo.oldThresholds.Encode();
            json["newThresholds"] = (LightJson.JsonValue) tvo.newThresholds.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.ThresholdsChangedEvent newVO;
            // With null a new event is built; otherwise the given event is filled in place and
            // returned.
            if (vo == null ) {
                newVO = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.ThresholdsChangedEvent();
            } else {
                newVO = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.ThresholdsChangedEvent)vo;
            }
            base.DecodeValObj(newVO, json, agent);
            // The value under each key is cast to a JSON object before Thresholds.Decode reads it;
            // both sides use the same agent.
            newVO.oldThresholds = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.Thresholds.Decode((LightJson.JsonObject)json["oldThresholds"],agent);
            newVO.newThresholds = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.Thresholds.Decode((LightJson.JsonObject)json["newThresholds"],agent);
            return newVO;
        }
    }//end class ThresholdsChangedEvent_ValObjCodec
}//end namespace Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9
