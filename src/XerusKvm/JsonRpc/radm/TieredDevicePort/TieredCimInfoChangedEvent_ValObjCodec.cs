/*
 * Converts the event reporting changed tiered CIM information to and from JSON, extending the
 * generic event codec. Unlike the other nested values here, the old and new info objects go
 * through the shared ValueObjectCodec entry points rather than their own Encode and Decode. They
 * are therefore handled by whatever codec is registered for their type, such as
 * TieredCimInfo_ValObjCodec.
 */
using LightJson;
namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.TieredDevicePort
{
    public class TieredCimInfoChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfoChangedEvent.typeInfo, new TieredCimInfoChangedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfoChangedEvent _vo = (Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfoChangedEvent)vo;
            json["oldInfo"] = ValueObjectCodec.Encode(_vo.oldInfo);
            json["newInfo"] = ValueObjectCodec.Encode(_vo.newInfo);
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfoChangedEvent _vo;
            if (vo == null)
            {
                _vo = new Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfoChangedEvent();
            }
            else
            {
                _vo = (Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfoChangedEvent)vo;
            }
            base.DecodeValObj(_vo, json, agent);
            // DecodeAs receives the expected typeInfo and its result is cast to TieredCimInfo, so
            // a decoded object not of that type throws here.
            _vo.oldInfo = (Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfo)ValueObjectCodec.DecodeAs((LightJson.JsonObject)json["oldInfo"], agent, Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfo.typeInfo);
            _vo.newInfo = (Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfo)ValueObjectCodec.DecodeAs((LightJson.JsonObject)json["newInfo"], agent, Com.Jalsarix.XerusKvm.Idl.radm.TieredDevicePort.TieredCimInfo.typeInfo);
            return _vo;
        }
    }
}
