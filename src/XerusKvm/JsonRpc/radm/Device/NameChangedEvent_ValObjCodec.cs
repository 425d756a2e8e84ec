using static Com.Jalsarix.XerusKvm.Idl.radm.Device;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.Device
{
    public class NameChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var _v0 = (NameChangedEvent)vo;
            json["oldName"] = _v0.oldName;
            json["newName"] = _v0.newName;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            NameChangedEvent _v0;
            if (vo == null) {
                _v0 = new NameChangedEvent();
            } else {
                _v0 = (NameChangedEvent)vo;
            }
            base.DecodeValObj(_v0, json, agent);
            _v0.oldName = (string)json["oldName"];
            _v0.newName = (string)json["newName"];
            return _v0;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.Device.NameChangedEvent.typeInfo, new NameChangedEvent_ValObjCodec());
        }
    }
}
