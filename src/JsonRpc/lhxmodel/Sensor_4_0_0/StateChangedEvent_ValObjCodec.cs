/*
 * Converts the Sensor_4_0_0 state-changed event to and from a LightJson object. The base Event
 * codec handles the inherited fields before this class touches its own keys. "oldReading" and
 * "newReading" are each nested objects, encoded by their Encode calls and decoded by the
 * Sensor_4_0_0 Reading type.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Sensor_4_0_0
{
    public class StateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public StateChangedEvent_ValObjCodec() :
            base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_0.StateChangedEvent.typeInfo, new StateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // The cast throws InvalidCastException unless vo is a Sensor_4_0_0 StateChangedEvent.
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_0.StateChangedEvent value = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_0.StateChangedEvent)vo;
            json["oldReading"] = value.oldReading.Encode();
            json["newReading"] = value.newReading.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_0.StateChangedEvent value;
            // A null vo produces a new event. Otherwise the caller's object is filled in place and
            // is the one returned.
            if (vo == null) {
                value = new Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_0.StateChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_0.StateChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            // Each reading is decoded on its own from its key, so the two keys may appear in any
            // order.
            value.oldReading = Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_0.Reading.Decode((JsonObject)json["oldReading"], agent);
            value.newReading = Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_0.Reading.Decode((JsonObject)json["newReading"], agent);
            return value;
        }

    }
}
