using Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.JsonRpc.types;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager
{
    public class DeviceAttachedEvent_ValObjCodec : DeviceChangedEvent_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var _v0 = (DeviceAttachedEvent)vo;
            json["device"] = _v0.device != null ? _v0.device.Encode() : LightJson.JsonValue.Null;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            DeviceAttachedEvent _v0;
            if (vo == null) {
                _v0 = new DeviceAttachedEvent();
            } else {
                _v0 = (DeviceAttachedEvent)vo;
            }
            base.DecodeValObj(_v0, json, agent);
            _v0.device = Com.Jalsarix.XerusKvm.Idl.radm.DsamDevice.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)json["device"], agent));
            return _v0;
        }
        
        public static new void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceAttachedEvent.typeInfo, new DeviceAttachedEvent_ValObjCodec());
        }
    }
}
