/*
 * Converts a sensor state change between its event object and JSON. It carries the reading before
 * and after the change as nested objects named "oldReading" and "newReading", rebuilt through this
 * sensor version's Reading.Decode. It builds on the plain event codec. Register adds one instance
 * to the shared registry under the event's type info.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Sensor_4_0_1 {
    public class StateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public StateChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_1.StateChangedEvent.typeInfo, new StateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_1.StateChangedEvent valObj = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_1.StateChangedEvent) vo;
            // The base codec has already written its fields into json, and the readings are added
            // alongside them.
            json["oldReading"] = valObj.oldReading.Encode();
            json["newReading"] = valObj.newReading.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_1.StateChangedEvent valObj;

            // When vo is given, it must be this exact event type or the cast throws. The readings
            // decoded below replace its fields in place.
            if( vo == null) 
            {
                valObj = new Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_1.StateChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_1.StateChangedEvent) vo;
            }
            
            base.DecodeValObj(valObj, json, agent);
            valObj.oldReading = Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_1.Reading.Decode((JsonObject)json["oldReading"], agent);
            valObj.newReading = Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_1.Reading.Decode((JsonObject)json["newReading"], agent);
            return valObj;
        }
    }
}
