using Com.Jalsarix.JsonRpc.sensors.Sensor_4_0_0;
using LightJson;
using Com.Jalsarix.JsonRpc.idl;
using static Com.Jalsarix.Idl.sensors.Sensor_4_0_0;

/// <summary>
/// Note: This file was auto-generated. Do not edit!
/// </summary>
namespace Com.Jalsarix.JsonRpc.sensors.Sensor_4_0_0
{
    public class TypeSpecChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public TypeSpecChangedEvent_ValObjCodec()
            : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Sensor_4_0_0.TypeSpecChangedEvent.typeInfo, new TypeSpecChangedEvent_ValObjCodec());
        }


        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.sensors.Sensor_4_0_0.TypeSpecChangedEvent obj = (Com.Jalsarix.Idl.sensors.Sensor_4_0_0.TypeSpecChangedEvent)vo;

            json["oldTypeSpec"] = obj.oldTypeSpec.Encode();
            json["newTypeSpec"] = obj.newTypeSpec.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.sensors.Sensor_4_0_0.TypeSpecChangedEvent obj;
            if (vo == null)
            {
                obj = new Com.Jalsarix.Idl.sensors.Sensor_4_0_0.TypeSpecChangedEvent();
            }
            else
            {
                obj = (Com.Jalsarix.Idl.sensors.Sensor_4_0_0.TypeSpecChangedEvent)vo;
            }

            base.DecodeValObj(obj, json, agent);

            obj.oldTypeSpec = Com.Jalsarix.Idl.sensors.Sensor_4_0_0.TypeSpec.Decode((JsonObject)json["oldTypeSpec"], agent);
            obj.newTypeSpec = Com.Jalsarix.Idl.sensors.Sensor_4_0_0.TypeSpec.Decode((JsonObject)json["newTypeSpec"], agent);

            return obj;
        }
    }
}
