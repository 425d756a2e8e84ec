/*
 * Converts an event reporting a changed sensor type specification to and from JSON. The
 * specification before and after the change travels as "oldTypeSpec" and "newTypeSpec", on top of
 * the plain event base codec's fields. After Register has stored an instance under the event's
 * typeInfo, encoding runs the base codec and then encodes both TypeSpec values. Decoding fills a
 * new or supplied event, runs the base decoder and rebuilds both values through TypeSpec.Decode.
 */
using static Com.Jalsarix.Idl.sensors.Sensor_4_0_8;
using LightJson;

namespace Com.Jalsarix.JsonRpc.sensors.Sensor_4_0_8
{
    public class TypeSpecChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public TypeSpecChangedEvent_ValObjCodec()
            : base ()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Sensor_4_0_8.TypeSpecChangedEvent.typeInfo, new TypeSpecChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // The base codec writes first into the same json object, and then both type spec keys
            // are added beside its output.
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.sensors.Sensor_4_0_8.TypeSpecChangedEvent valObj = (Com.Jalsarix.Idl.sensors.Sensor_4_0_8.TypeSpecChangedEvent)vo;

            {
                // oldTypeSpec
                json["oldTypeSpec"] = valObj.oldTypeSpec.Encode();
            }
            {
                // newTypeSpec
                json["newTypeSpec"] = valObj.newTypeSpec.Encode();
            }
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.sensors.Sensor_4_0_8.TypeSpecChangedEvent valObj;

            if (null == vo)
            {
                valObj = new Com.Jalsarix.Idl.sensors.Sensor_4_0_8.TypeSpecChangedEvent();
            }
            else {
                valObj = (Com.Jalsarix.Idl.sensors.Sensor_4_0_8.TypeSpecChangedEvent)vo;
            }

            // Base decoding happens after the target instance is chosen and before the type spec
            // fields are set, mirroring the encode order.
            base.DecodeValObj(valObj, json, agent);

            {//oldTypeSpec
                valObj.oldTypeSpec = Com.Jalsarix.Idl.sensors.Sensor_4_0_8.TypeSpec.Decode((JsonObject)json["oldTypeSpec"], agent);
            }
            {//newTypeSpec
                valObj.newTypeSpec = Com.Jalsarix.Idl.sensors.Sensor_4_0_8.TypeSpec.Decode((JsonObject)json["newTypeSpec"], agent);
            }

            return valObj;
        }

    }
}
