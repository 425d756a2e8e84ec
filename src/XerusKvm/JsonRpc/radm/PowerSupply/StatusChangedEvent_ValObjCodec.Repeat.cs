using Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;
using Com.Jalsarix.XerusKvm.JsonRpc.types;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerSupply
{
    public class StatusChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var _v0 = (StatusChangedEvent)vo;
            json["oldStatus"] = (int)_v0.oldStatus;
            json["newStatus"] = (int)_v0.newStatus;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            StatusChangedEvent _v0;
            if (vo == null) {
                _v0 = new StatusChangedEvent();
            } else {
                _v0 = (StatusChangedEvent)vo;
            }
            base.DecodeValObj(_v0, json, agent);
            _v0.oldStatus = (Status)(int)json["oldStatus"];
            _v0.newStatus = (Status)(int)json["newStatus"];
            return _v0;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply.StatusChangedEvent.typeInfo, new StatusChangedEvent_ValObjCodec());
        }
    }
}
