using static Com.Jalsarix.XerusKvm.Idl.radm.Device;
using Com.Jalsarix.XerusKvm.Idl.radm;
using Com.Jalsarix.XerusKvm.Idl;
using Com.Jalsarix.Idl;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc._event;


namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.Device
{
    public class StateChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            var _v0 = (StateChangedEvent)vo;
            json["oldState"] = (int)_v0.oldState;
            json["newState"] = (int)_v0.newState;
            json["name"] = _v0.name;
        }
        
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            StateChangedEvent _v0;
            if (vo == null) {
                _v0 = new StateChangedEvent();
            } else {
                _v0 = (StateChangedEvent)vo;
            }
            base.DecodeValObj(_v0, json, agent);
            _v0.oldState = (State)(int)json["oldState"];
            _v0.newState = (State)(int)json["newState"];
            _v0.name = (string)json["name"];
            return _v0;
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.Device.StateChangedEvent.typeInfo, new StateChangedEvent_ValObjCodec());
        }
    }
}
