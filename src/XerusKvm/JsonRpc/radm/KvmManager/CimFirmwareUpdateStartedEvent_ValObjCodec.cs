/*
 * Converts the event marking the start of a firmware update to and from JSON. It declares no
 * fields, so the firmware update codec it extends writes and reads its old and new version strings
 * and the user event fields beneath them.
 */
using LightJson;
namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager
{
    public class CimFirmwareUpdateStartedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager.CimFirmwareUpdateEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateStartedEvent.typeInfo, new CimFirmwareUpdateStartedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateStartedEvent _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateStartedEvent)vo;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateStartedEvent _vo;
            if (vo == null)
            {
                _vo = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateStartedEvent();
            }
            else
            {
                _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateStartedEvent)vo;
            }
            // Only the parent call fills this event. This codec's part is choosing the concrete
            // type when vo is null, so the result is a started event rather than the base event.
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }
    }
}
