using Com.Jalsarix.JsonRpc.webcam;
using LightJson;
using Com.Jalsarix.JsonRpc.idl;
using Com.Jalsarix.Idl.webcam;

/// <summary>
/// Note: This file was auto-generated. Do not edit!
/// </summary>
namespace Com.Jalsarix.JsonRpc.webcam
{
    public class WebcamRemovedEvent_1_0_1_ValObjCodec : Com.Jalsarix.JsonRpc.webcam.WebcamEvent_1_0_1_ValObjCodec
    {
        public WebcamRemovedEvent_1_0_1_ValObjCodec()
            : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.webcam.WebcamRemovedEvent_1_0_1.typeInfo, new WebcamRemovedEvent_1_0_1_ValObjCodec());
        }


        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.webcam.WebcamRemovedEvent_1_0_1 obj = (Com.Jalsarix.Idl.webcam.WebcamRemovedEvent_1_0_1)vo;

        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.webcam.WebcamRemovedEvent_1_0_1 obj;
            if (vo == null)
            {
                obj = new Com.Jalsarix.Idl.webcam.WebcamRemovedEvent_1_0_1();
            }
            else
            {
                obj = (Com.Jalsarix.Idl.webcam.WebcamRemovedEvent_1_0_1)vo;
            }

            base.DecodeValObj(obj, json, agent);

            return obj;
        }
    }
}
