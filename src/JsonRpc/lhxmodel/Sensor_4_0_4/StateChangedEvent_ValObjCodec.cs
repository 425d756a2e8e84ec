/*
 * Converts the Sensor_4_0_4 state-changed event to and from a LightJson object. The base Event
 * codec runs first in both directions. Then the two readings, "oldReading" before "newReading",
 * are encoded with their own Encode calls or decoded with the Sensor_4_0_4 Reading type.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Sensor_4_0_4
{
    public class StateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public StateChangedEvent_ValObjCodec() :
            base()
        {
        }

        public static void Register()
        {
            // Pairs the Sensor_4_0_4 StateChangedEvent typeInfo with a fresh codec instance in
            // ValueObjectCodec.
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_4.StateChangedEvent.typeInfo, new StateChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_4.StateChangedEvent value = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_4.StateChangedEvent)vo;
            json["oldReading"] = value.oldReading.Encode();
            json["newReading"] = value.newReading.Encode();
        }

        /// <summary>
        /// When a vo is given, that same object is filled and returned, so a caller can decode into
        /// an existing event. A new event is built only when vo is null.
        /// </summary>
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_4.StateChangedEvent value;
            if (vo == null) {
                value = new Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_4.StateChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_4.StateChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            value.oldReading = Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_4.Reading.Decode((JsonObject)json["oldReading"], agent);
            value.newReading = Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_4.Reading.Decode((JsonObject)json["newReading"], agent);
            return value;
        }

    }
}
