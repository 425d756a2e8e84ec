using Com.Jalsarix.JsonRpc.webcam.Webcam_2_0_1;
using LightJson;
using Com.Jalsarix.JsonRpc.idl;
using static Com.Jalsarix.Idl.webcam.Webcam_2_0_1;

/// <summary>
/// Note: This file was auto-generated. Do not edit!
/// </summary>
namespace Com.Jalsarix.JsonRpc.webcam.Webcam_2_0_1
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
            : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.webcam.Webcam_2_0_1.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }


        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.webcam.Webcam_2_0_1.SettingsChangedEvent obj = (Com.Jalsarix.Idl.webcam.Webcam_2_0_1.SettingsChangedEvent)vo;

            json["oldSettings"] = obj.oldSettings.Encode();
            json["newSettings"] = obj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.webcam.Webcam_2_0_1.SettingsChangedEvent obj;
            if (vo == null)
            {
                obj = new Com.Jalsarix.Idl.webcam.Webcam_2_0_1.SettingsChangedEvent();
            }
            else
            {
                obj = (Com.Jalsarix.Idl.webcam.Webcam_2_0_1.SettingsChangedEvent)vo;
            }

            base.DecodeValObj(obj, json, agent);

            obj.oldSettings = Com.Jalsarix.Idl.webcam.Settings_2_0_0.Decode((JsonObject)json["oldSettings"], agent);
            obj.newSettings = Com.Jalsarix.Idl.webcam.Settings_2_0_0.Decode((JsonObject)json["newSettings"], agent);

            return obj;
        }
    }
}
