/*
 * Converts a sensor reading change between its event object and JSON. Unlike the state change
 * event, only the new reading is carried, as a nested object under "newReading". The plain event
 * codec handles the inherited part in both directions, and Register puts one instance in the
 * shared registry under this event's type info.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Sensor_4_0_1 {
    public class ReadingChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public ReadingChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_1.ReadingChangedEvent.typeInfo, new ReadingChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_1.ReadingChangedEvent valObj = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_1.ReadingChangedEvent) vo;
            // Only this one key is added, so DecodeValObj reads no old reading.
            json["newReading"] = valObj.newReading.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_1.ReadingChangedEvent valObj;

            // A null vo produces a fresh event, and any other value is reused and returned after
            // its reading is replaced.
            if( vo == null) 
            {
                valObj = new Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_1.ReadingChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_1.ReadingChangedEvent) vo;
            }
            
            base.DecodeValObj(valObj, json, agent);
            valObj.newReading = Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_1.Reading.Decode((JsonObject)json["newReading"], agent);
            return valObj;
        }
    }
}
