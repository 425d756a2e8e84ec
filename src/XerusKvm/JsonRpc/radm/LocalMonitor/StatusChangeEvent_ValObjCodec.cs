/*
 * Converts the local monitor status change event to and from JSON, extending the generic event
 * codec. It stores the status from before and after the change as nested objects, oldStatus and
 * newStatus, both decoded with the monitor status type's own Decode.
 */
using LightJson;
namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.LocalMonitor
{
    public class StatusChangeEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.StatusChangeEvent.typeInfo, new StatusChangeEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.StatusChangeEvent _vo = (Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.StatusChangeEvent)vo;
            // Each status writes its own JSON object through its Encode, so the fields inside a
            // status are set by that type, not here.
            json["oldStatus"] = _vo.oldStatus.Encode();
            json["newStatus"] = _vo.newStatus.Encode();
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.StatusChangeEvent _vo;
            if (vo == null)
            {
                _vo = new Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.StatusChangeEvent();
            }
            else
            {
                _vo = (Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.StatusChangeEvent)vo;
            }
            // Parent fields are read before the two statuses, mirroring the encode order.
            base.DecodeValObj(_vo, json, agent);
            _vo.oldStatus = Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.Status.Decode((LightJson.JsonObject)json["oldStatus"], agent);
            _vo.newStatus = Com.Jalsarix.XerusKvm.Idl.radm.LocalMonitor.Status.Decode((LightJson.JsonObject)json["newStatus"], agent);
            return _vo;
        }
    }
}
