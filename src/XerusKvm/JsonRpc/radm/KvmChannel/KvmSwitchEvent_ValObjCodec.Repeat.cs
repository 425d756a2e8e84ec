using Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.JsonRpc.types;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmChannel
{
    public class KvmSwitchEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var _v0 = (KvmSwitchEvent)vo;
            json["port"] = _v0.port != null ? _v0.port.Encode() : LightJson.JsonValue.Null;
            json["connected"] = _v0.connected;
            json["connectedRemoteClients"] = _v0.connectedRemoteClients;
            json["hasLocalClient"] = _v0.hasLocalClient;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            KvmSwitchEvent _v0;
            if (vo == null) {
                _v0 = new KvmSwitchEvent();
            } else {
                _v0 = (KvmSwitchEvent)vo;
            }
            base.DecodeValObj(_v0, json, agent);
            _v0.port = Com.Jalsarix.XerusKvm.Idl.radm.KvmPort.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["port"], agent));
            _v0.connected = (bool)json["connected"];
            _v0.connectedRemoteClients = (int)json["connectedRemoteClients"];
            _v0.hasLocalClient = (bool)json["hasLocalClient"];
            return _v0;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmChannel.KvmSwitchEvent.typeInfo, new KvmSwitchEvent_ValObjCodec());
        }
    }
}
