/*
 * Converts the Sensor_4_0_4 reading-changed event to and from a LightJson object. The base Event
 * codec handles the shared event fields. This class adds only "newReading", converted by the
 * Sensor_4_0_4 Reading type in each direction.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Sensor_4_0_4
{
    public class ReadingChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public ReadingChangedEvent_ValObjCodec() :
            base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_4.ReadingChangedEvent.typeInfo, new ReadingChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            // The base codec writes its keys before "newReading" is added to the same object.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_4.ReadingChangedEvent value = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_4.ReadingChangedEvent)vo;
            json["newReading"] = value.newReading.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_4.ReadingChangedEvent value;
            if (vo == null) {
                value = new Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_4.ReadingChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_4.ReadingChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            // The reading is decoded with the Sensor_4_0_4 Reading type, so this
            // codec yields readings of that version only.
            value.newReading = Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_4.Reading.Decode((JsonObject)json["newReading"], agent);
            return value;
        }

    }
}
