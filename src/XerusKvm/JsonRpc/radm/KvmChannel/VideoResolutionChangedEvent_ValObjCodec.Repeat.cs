/*
 * Encodes and decodes a video-resolution change event: the affected KVM port as an object
 * reference and the new resolution as a nested JSON object, produced by the resolution type's own
 * Encode and Decode. Inherited event fields go through the base codec first in both directions.
 */
using Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.JsonRpc.types;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmChannel
{
    public class VideoResolutionChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var value = (VideoResolutionChangedEvent)vo;
            json["port"] = value.port != null ? value.port.Encode() : LightJson.JsonValue.Null;
            // Unlike the port, the resolution is encoded without a null check, so it is expected
            // to be set.
            json["newResolution"] = value.newResolution.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            VideoResolutionChangedEvent value;
            if (vo == null) {
                value = new VideoResolutionChangedEvent();
            } else {
                value = (VideoResolutionChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            value.port = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["port"], agent));
            // The resolution is rebuilt from its nested JSON object using the same agent, rather
            // than being turned into a proxy like the port.
            value.newResolution = Com.Jalsarix.XerusKvm.Idl.radm.VideoResolution.Decode((LightJson.JsonObject)json["newResolution"], agent);
            return value;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel.VideoResolutionChangedEvent.typeInfo, new VideoResolutionChangedEvent_ValObjCodec());
        }
    }
}
