using Com.Jalsarix.JsonRpc.webcam;
using LightJson;
using Com.Jalsarix.JsonRpc.idl;
using Com.Jalsarix.Idl.webcam;

/// <summary>
/// Note: This file was auto-generated. Do not edit!
/// </summary>
namespace Com.Jalsarix.JsonRpc.webcam
{
    public class WebcamEvent_1_0_1_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public WebcamEvent_1_0_1_ValObjCodec()
            : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.webcam.WebcamEvent_1_0_1.typeInfo, new WebcamEvent_1_0_1_ValObjCodec());
        }


        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.webcam.WebcamEvent_1_0_1 obj = (Com.Jalsarix.Idl.webcam.WebcamEvent_1_0_1)vo;

            json["webcam"] = (obj.webcam != null) ? obj.webcam.Encode() : JsonValue.Null;
            json["information"] = obj.information.Encode();
            json["name"] = obj.name;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.webcam.WebcamEvent_1_0_1 obj;
            if (vo == null)
            {
                obj = new Com.Jalsarix.Idl.webcam.WebcamEvent_1_0_1();
            }
            else
            {
                obj = (Com.Jalsarix.Idl.webcam.WebcamEvent_1_0_1)vo;
            }

            base.DecodeValObj(obj, json, agent);

            obj.webcam = Com.Jalsarix.Idl.webcam.Webcam_2_0_1.StaticCast(ObjectProxy.Decode((JsonObject)json["webcam"], agent));
            obj.information = Com.Jalsarix.Idl.webcam.Information_3_0_0.Decode((JsonObject)json["information"], agent);
            obj.name = (string)json["name"];

            return obj;
        }
    }
}
