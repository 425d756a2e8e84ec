using Com.Jalsarix.JsonRpc.webcam;
using LightJson;
using Com.Jalsarix.JsonRpc.idl;
using Com.Jalsarix.Idl.webcam;

/// <summary>
/// Note: This file was auto-generated. Do not edit!
/// </summary>
namespace Com.Jalsarix.JsonRpc.webcam
{
    public class WebcamEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public WebcamEvent_ValObjCodec()
            : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.webcam.WebcamEvent.typeInfo, new WebcamEvent_ValObjCodec());
        }


        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.webcam.WebcamEvent obj = (Com.Jalsarix.Idl.webcam.WebcamEvent)vo;

            json["webcam"] = (obj.webcam != null) ? obj.webcam.Encode() : JsonValue.Null;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.webcam.WebcamEvent obj;
            if (vo == null)
            {
                obj = new Com.Jalsarix.Idl.webcam.WebcamEvent();
            }
            else
            {
                obj = (Com.Jalsarix.Idl.webcam.WebcamEvent)vo;
            }

            base.DecodeValObj(obj, json, agent);

            obj.webcam = Com.Jalsarix.Idl.webcam.Webcam_2_0_0.StaticCast(ObjectProxy.Decode((JsonObject)json["webcam"], agent));

            return obj;
        }
    }
}
