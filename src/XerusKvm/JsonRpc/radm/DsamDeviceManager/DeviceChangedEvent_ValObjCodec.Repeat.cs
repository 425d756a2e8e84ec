using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.JsonRpc.types;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager
{
    public class DeviceChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var _v0 = (DeviceChangedEvent)vo;
            json["dsamList"] = new LightJson.JsonArray(_v0.dsamList.Select(_value => _value != null ? _value.Encode() : LightJson.JsonValue.Null));
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            DeviceChangedEvent _v0;
            if (vo == null) {
                _v0 = new DeviceChangedEvent();
            } else {
                _v0 = (DeviceChangedEvent)vo;
            }
            base.DecodeValObj(_v0, json, agent);
            _v0.dsamList = new List<Com.Jalsarix.XerusKvm.Idl.radm.DsamDevice>(json["dsamList"].AsJsonArray.Select(_value => Com.Jalsarix.XerusKvm.Idl.radm.DsamDevice.StaticCast(ObjectProxy.Decode((LightJson.JsonObject)_value, agent))));
            return _v0;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager.DeviceChangedEvent.typeInfo, new DeviceChangedEvent_ValObjCodec());
        }
    }
}
