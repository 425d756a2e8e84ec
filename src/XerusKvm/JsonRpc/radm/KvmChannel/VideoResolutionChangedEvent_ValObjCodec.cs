/*
 * Converts the video-resolution-changed event to and from JSON, with two fields beyond the base
 * event. One is the port whose video changed, sent as an object reference. The other is the new
 * resolution, sent as a nested value structure.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmChannel
{
    public class VideoResolutionChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public VideoResolutionChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(VideoResolutionChangedEvent.typeInfo, new VideoResolutionChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            VideoResolutionChangedEvent value = (VideoResolutionChangedEvent)vo;
            json["port"] = value.port != null ? value.port.Encode() : LightJson.JsonValue.Null;
            // The resolution is encoded with no null check, so it must be set before encoding. The
            // port, by contrast, may be null and becomes JSON null.
            json["newResolution"] = value.newResolution.Encode();
        }

        public override ValueObject DecodeValObj(
             ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            VideoResolutionChangedEvent value;
            if (vo == null)
            {
                value = new VideoResolutionChangedEvent();
            } 
            else 
            {
                value = (VideoResolutionChangedEvent)vo;
            }

            base.DecodeValObj(value, json, agent);
            value.port = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.StaticCast(ObjectProxy.Decode(json["port"].AsJsonObject, agent));
            // The resolution is rebuilt by VideoResolution.Decode from its nested object, while
            // the port above goes through the proxy decoder.
            value.newResolution = Com.Jalsarix.XerusKvm.Idl.radm.VideoResolution.Decode(json["newResolution"].AsJsonObject, agent);

            return value;
        }

    }
}
