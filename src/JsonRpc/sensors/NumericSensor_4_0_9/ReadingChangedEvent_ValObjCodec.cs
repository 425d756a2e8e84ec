/*
 * Encodes and decodes the numeric sensor's reading-changed event, which adds a single nested
 * newReading object to the fields of the general event codec. Register stores one instance under
 * the event's typeInfo in ValueObjectCodec. Both directions run the base codec first, then this
 * class's one field.
 */
using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9 {
    public class ReadingChangedEvent_ValObjCodec: Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
        public ReadingChangedEvent_ValObjCodec(): base() {
        }

        public static void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.ReadingChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9.ReadingChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo) {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.ReadingChangedEvent tvo = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.ReadingChangedEvent)vo;
            // Only the new reading is carried, with no old value, unlike the other numeric sensor
            // change events.
            json["newReading"] = (LightJson.JsonValue) tvo.newReading.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent) {
            Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.ReadingChangedEvent newVO;
            // A caller may pass its own event to receive the result; with null a new one is
            // created, and a mismatched type makes the cast throw.
            if (vo == null ) {
                newVO = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.ReadingChangedEvent();
            } else {
                newVO = (Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.ReadingChangedEvent)vo;
            }
            base.DecodeValObj(newVO, json, agent);
            // The reading is rebuilt by Reading.Decode from the object under newReading, using the
            // caller's agent.
            newVO.newReading = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_9.Reading.Decode((LightJson.JsonObject)json["newReading"],agent);
            return newVO;
        }
    }//end class ReadingChangedEvent_ValObjCodec
}//end namespace Com.Jalsarix.JsonRpc.sensors.NumericSensor_4_0_9
