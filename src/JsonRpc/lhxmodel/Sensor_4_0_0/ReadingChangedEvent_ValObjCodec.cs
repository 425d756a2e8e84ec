/*
 * Converts the Sensor_4_0_0 reading-changed event to and from a LightJson object. The base Event
 * codec writes and reads the inherited fields. This class adds only the nested "newReading" key,
 * converted by the Sensor_4_0_0 Reading type.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Sensor_4_0_0
{
    public class ReadingChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public ReadingChangedEvent_ValObjCodec() :
            base()
        {
        }

        public static void Register()
        {
            // Registers under the Sensor_4_0_0 typeInfo, separate from the same-named codecs for
            // the other sensor versions.
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_0.ReadingChangedEvent.typeInfo, new ReadingChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_0.ReadingChangedEvent value = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_0.ReadingChangedEvent)vo;
            json["newReading"] = value.newReading.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_0.ReadingChangedEvent value;
            // A null vo yields a new event. A given vo is cast, filled in place and returned.
            if (vo == null) {
                value = new Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_0.ReadingChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_0.ReadingChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            value.newReading = Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_0.Reading.Decode((JsonObject)json["newReading"], agent);
            return value;
        }

    }
}
