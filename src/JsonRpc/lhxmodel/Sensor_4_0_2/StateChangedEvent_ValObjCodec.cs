/*
 * Converts a sensor state change of this sensor version between its event object and JSON. It
 * carries the reading before and after the change as nested objects, decoded with this version's
 * Reading type. It builds on the plain event codec, and Register must run so that the shared
 * registry can find the codec by the event's type info.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Sensor_4_0_2 {
    public class StateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public StateChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_2.StateChangedEvent.typeInfo, new StateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_2.StateChangedEvent valObj = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_2.StateChangedEvent) vo;
            // The key names match those of the other sensor version, but each version decodes them
            // with its own Reading type.
            json["oldReading"] = valObj.oldReading.Encode();
            json["newReading"] = valObj.newReading.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_2.StateChangedEvent valObj;

            if( vo == null) 
            {
                valObj = new Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_2.StateChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_2.StateChangedEvent) vo;
            }
            
            base.DecodeValObj(valObj, json, agent);
            // The old reading is decoded before the new one, and both are assigned to the instance
            // returned below.
            valObj.oldReading = Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_2.Reading.Decode((JsonObject)json["oldReading"], agent);
            valObj.newReading = Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_2.Reading.Decode((JsonObject)json["newReading"], agent);
            return valObj;
        }
    }
}
