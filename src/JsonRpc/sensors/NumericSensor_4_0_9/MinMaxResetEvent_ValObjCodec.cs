/*
 * Maps the numeric sensor's min/max reset event to and from JSON, recording the range before the
 * reset and the range after it. Unlike the min/max-changed codec, this one builds on the
 * user-event codec. Register files one instance under the event's typeInfo. Each direction lets
 * the base codec handle its part before this class writes or reads oldMinMax and newMinMax.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9 {
    public class MinMaxResetEvent_ValObjCodec: Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
        public MinMaxResetEvent_ValObjCodec(): base() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MinMaxResetEvent.typeInfo, new Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9.MinMaxResetEvent_ValObjCodec());
        }

        /// <summary>
        /// Base fields go into the same JSON object first, and the two keys below are then set on
        /// it, so a base key with the same name would be overwritten.
        /// </summary>
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MinMaxResetEvent tvo = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MinMaxResetEvent)vo;
            json["oldMinMax"] = (LightJson.JsonValue) tvo.oldMinMax.Encode();
            json["newMinMax"] = (LightJson.JsonValue) tvo.newMinMax.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MinMaxResetEvent newVO;
            // A null vo asks for a new event; an existing one is filled in place and that same
            // instance is returned.
            if (vo == null ) {
                newVO = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MinMaxResetEvent();
            } else {
                newVO = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MinMaxResetEvent)vo;
            }
            base.DecodeValObj(newVO, json, agent);
            // Both ranges are decoded through MinMax.Decode, which receives each key's value as a
            // JSON object.
            newVO.oldMinMax = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MinMax.Decode((LightJson.JsonObject)json["oldMinMax"],agent);
            newVO.newMinMax = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MinMax.Decode((LightJson.JsonObject)json["newMinMax"],agent);
            return newVO;
        }
    }//end class MinMaxResetEvent_ValObjCodec
}//end namespace Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9
