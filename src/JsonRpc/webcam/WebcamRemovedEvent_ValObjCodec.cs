using Com.Jalsarix.JsonRpc.webcam;
using LightJson;
using Com.Jalsarix.JsonRpc.idl;
using Com.Jalsarix.Idl.webcam;

/// <summary>
/// Note: This file was auto-generated. Do not edit!
/// </summary>
namespace Com.Jalsarix.JsonRpc.webcam
{
    public class WebcamRemovedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.webcam.WebcamEvent_ValObjCodec
    {
        public WebcamRemovedEvent_ValObjCodec()
            : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.webcam.WebcamRemovedEvent.typeInfo, new WebcamRemovedEvent_ValObjCodec());
        }


        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.webcam.WebcamRemovedEvent obj = (Com.Jalsarix.Idl.webcam.WebcamRemovedEvent)vo;

        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.webcam.WebcamRemovedEvent obj;
            if (vo == null)
            {
                obj = new Com.Jalsarix.Idl.webcam.WebcamRemovedEvent();
            }
            else
            {
                obj = (Com.Jalsarix.Idl.webcam.WebcamRemovedEvent)vo;
            }

            base.DecodeValObj(obj, json, agent);

            return obj;
        }
    }
}
