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
            var _v0 = (VideoResolutionChangedEvent)vo;
            json["port"] = _v0.port != null ? _v0.port.Encode() : LightJson.JsonValue.Null;
            json["newResolution"] = _v0.newResolution.Encode();
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            VideoResolutionChangedEvent _v0;
            if (vo == null) {
                _v0 = new VideoResolutionChangedEvent();
            } else {
                _v0 = (VideoResolutionChangedEvent)vo;
            }
            base.DecodeValObj(_v0, json, agent);
            _v0.port = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["port"], agent));
            _v0.newResolution = Com.Jalsarix.XerusKvm.Idl.radm.VideoResolution.Decode((LightJson.JsonObject)json["newResolution"], agent);
            return _v0;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel.VideoResolutionChangedEvent.typeInfo, new VideoResolutionChangedEvent_ValObjCodec());
        }
    }
}
