/*
 * Converts the Sensor_4_0_3 reading-changed event to and from a LightJson object. Encoding writes
 * the base Event fields and then adds "newReading". Decoding reverses this: it builds or reuses
 * the event, lets the base codec read its fields from the same json, then decodes "newReading"
 * with this version's Reading type.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Sensor_4_0_3
{
    public class ReadingChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public ReadingChangedEvent_ValObjCodec() :
            base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_3.ReadingChangedEvent.typeInfo, new ReadingChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // The base fields are already in json at this point, so a key here with the same name
            // as a base key would replace the base value.
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_3.ReadingChangedEvent value = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_3.ReadingChangedEvent)vo;
            json["newReading"] = value.newReading.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_3.ReadingChangedEvent value;
            if (vo == null) {
                value = new Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_3.ReadingChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_3.ReadingChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            value.newReading = Com.Jalsarix.Idl.lhxmodel.Sensor_4_0_3.Reading.Decode((JsonObject)json["newReading"], agent);
            return value;
        }

    }
}
