using Com.Jalsarix.JsonRpc.webcam.StorageManager_1_0_2;
using LightJson;
using Com.Jalsarix.JsonRpc.idl;
using static Com.Jalsarix.Idl.webcam.StorageManager_1_0_2;

/// <summary>
/// Note: This file was auto-generated. Do not edit!
/// </summary>
namespace Com.Jalsarix.JsonRpc.webcam.StorageManager_1_0_2
{
    public class ImageUploadStartedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public ImageUploadStartedEvent_ValObjCodec()
            : base()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.webcam.StorageManager_1_0_2.ImageUploadStartedEvent.typeInfo, new ImageUploadStartedEvent_ValObjCodec());
        }


        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.webcam.StorageManager_1_0_2.ImageUploadStartedEvent obj = (Com.Jalsarix.Idl.webcam.StorageManager_1_0_2.ImageUploadStartedEvent)vo;

            json["webcam"] = (obj.webcam != null) ? obj.webcam.Encode() : JsonValue.Null;
            json["folderUrl"] = obj.folderUrl;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.webcam.StorageManager_1_0_2.ImageUploadStartedEvent obj;
            if (vo == null)
            {
                obj = new Com.Jalsarix.Idl.webcam.StorageManager_1_0_2.ImageUploadStartedEvent();
            }
            else
            {
                obj = (Com.Jalsarix.Idl.webcam.StorageManager_1_0_2.ImageUploadStartedEvent)vo;
            }

            base.DecodeValObj(obj, json, agent);

            obj.webcam = Com.Jalsarix.Idl.webcam.Webcam_2_0_1.StaticCast(ObjectProxy.Decode((JsonObject)json["webcam"], agent));
            obj.folderUrl = (string)json["folderUrl"];

            return obj;
        }
    }
}
