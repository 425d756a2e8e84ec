/*
 * Encodes and decodes the numeric sensor's min/max-changed event as a JSON object: whatever the
 * general event codec writes, plus one nested newMinMax object. Register puts one instance into
 * the shared ValueObjectCodec table under the event's typeInfo. Encoding and decoding then each
 * run the base codec first and handle this class's single field second.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9 {
    public class MinMaxChangedEvent_ValObjCodec: Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public MinMaxChangedEvent_ValObjCodec(): base() {
        }

        /// <summary>
        /// Until this runs, the shared table holds no entry from this class for the event's
        /// typeInfo.
        /// </summary>
        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MinMaxChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9.MinMaxChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MinMaxChangedEvent tvo = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MinMaxChangedEvent)vo;
            json["newMinMax"] = (LightJson.JsonValue) tvo.newMinMax.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MinMaxChangedEvent newVO;
            // A null vo gets a fresh event; a non-null vo is filled in place and returned, and a
            // vo of any other type makes the cast throw InvalidCastException.
            if (vo == null ) {
                newVO = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MinMaxChangedEvent();
            } else {
                newVO = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MinMaxChangedEvent)vo;
            }
            base.DecodeValObj(newVO, json, agent);
            newVO.newMinMax = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.MinMax.Decode((LightJson.JsonObject)json["newMinMax"],agent);
            return newVO;
        }
    }//end class MinMaxChangedEvent_ValObjCodec
}//end namespace Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9
