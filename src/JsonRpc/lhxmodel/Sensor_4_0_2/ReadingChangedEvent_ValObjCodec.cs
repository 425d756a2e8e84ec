/*
 * Converts the Sensor_4_0_2 reading-changed event to and from a LightJson object. The base Event
 * codec writes and reads the inherited event fields. This class adds one key, "newReading", which
 * it passes to the Sensor_4_0_2 Reading encoder and decoder.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Sensor_4_0_2
{
    public class ReadingChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public ReadingChangedEvent_ValObjCodec() :
            base()
        {
        }

        public static void Register()
        {
            // Pairs this event type's typeInfo with a new instance of this codec in
            // ValueObjectCodec.
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_2.ReadingChangedEvent.typeInfo, new ReadingChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_2.ReadingChangedEvent value = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_2.ReadingChangedEvent)vo;
            json["newReading"] = value.newReading.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_2.ReadingChangedEvent value;
            // A null vo yields a new event. Otherwise the caller's object is cast, its fields are
            // overwritten in place, and that same object is returned.
            if (vo == null) {
                value = new Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_2.ReadingChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_2.ReadingChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            value.newReading = Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_2.Reading.Decode((JsonObject)json["newReading"], agent);
            return value;
        }

    }
}
