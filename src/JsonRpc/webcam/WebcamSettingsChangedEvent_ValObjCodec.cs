using Com.Jalsarix.JsonRpc.webcam;
using LightJson;
using Com.Jalsarix.JsonRpc.idl;
using Com.Jalsarix.Idl.webcam;

/// <summary>
/// Note: This file was auto-generated. Do not edit!
/// </summary>
namespace Com.Jalsarix.JsonRpc.webcam
{
    public class WebcamSettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.webcam.WebcamEvent_ValObjCodec
    {
        public WebcamSettingsChangedEvent_ValObjCodec()
            : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.webcam.WebcamSettingsChangedEvent.typeInfo, new WebcamSettingsChangedEvent_ValObjCodec());
        }


        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.webcam.WebcamSettingsChangedEvent obj = (Com.Jalsarix.Idl.webcam.WebcamSettingsChangedEvent)vo;

            json["username"] = obj.username;
            json["oldSettings"] = obj.oldSettings.Encode();
            json["newSettings"] = obj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.webcam.WebcamSettingsChangedEvent obj;
            if (vo == null)
            {
                obj = new Com.Jalsarix.Idl.webcam.WebcamSettingsChangedEvent();
            }
            else
            {
                obj = (Com.Jalsarix.Idl.webcam.WebcamSettingsChangedEvent)vo;
            }

            base.DecodeValObj(obj, json, agent);

            obj.username = (string)json["username"];
            obj.oldSettings = Com.Jalsarix.Idl.webcam.Settings_2_0_0.Decode((JsonObject)json["oldSettings"], agent);
            obj.newSettings = Com.Jalsarix.Idl.webcam.Settings_2_0_0.Decode((JsonObject)json["newSettings"], agent);

            return obj;
        }
    }
}
