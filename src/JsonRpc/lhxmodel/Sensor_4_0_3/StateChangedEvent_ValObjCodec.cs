/*
 * Converts the Sensor_4_0_3 state-changed event to and from a LightJson object, carrying both the
 * previous reading and the current one. The base Event codec handles the inherited fields first.
 * Then "oldReading" and "newReading" each go through the Sensor_4_0_3 Reading codec, giving a
 * payload shaped like {base keys, "oldReading": {...}, "newReading": {...}}.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Sensor_4_0_3
{
    public class StateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public StateChangedEvent_ValObjCodec() :
            base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_3.StateChangedEvent.typeInfo, new StateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // The cast throws InvalidCastException for any other event type, so this codec serves
            // only the type it registers.
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_3.StateChangedEvent value = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_3.StateChangedEvent)vo;
            json["oldReading"] = value.oldReading.Encode();
            json["newReading"] = value.newReading.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_3.StateChangedEvent value;
            if (vo == null) {
                value = new Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_3.StateChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_3.StateChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            // Both readings are looked up by key name, so their order in the incoming object does
            // not matter.
            value.oldReading = Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_3.Reading.Decode((JsonObject)json["oldReading"], agent);
            value.newReading = Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_3.Reading.Decode((JsonObject)json["newReading"], agent);
            return value;
        }

    }
}
