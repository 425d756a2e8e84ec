using Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.JsonRpc.types;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmChannel
{
    public class AttachedKvmPortChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var _v0 = (AttachedKvmPortChangedEvent)vo;
            json["newPort"] = _v0.newPort != null ? _v0.newPort.Encode() : LightJson.JsonValue.Null;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            AttachedKvmPortChangedEvent _v0;
            if (vo == null) {
                _v0 = new AttachedKvmPortChangedEvent();
            } else {
                _v0 = (AttachedKvmPortChangedEvent)vo;
            }
            base.DecodeValObj(_v0, json, agent);
            _v0.newPort = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["newPort"], agent));
            return _v0;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel.AttachedKvmPortChangedEvent.typeInfo, new AttachedKvmPortChangedEvent_ValObjCodec());
        }
    }
}
