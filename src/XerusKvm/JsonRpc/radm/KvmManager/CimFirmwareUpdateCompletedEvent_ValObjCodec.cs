/*
 * Converts the event marking the end of a firmware update to and from JSON. It adds no fields of
 * its own, so everything it carries, including the old and new version strings, is written and
 * read by the firmware update event codec it extends.
 */
using LightJson;
namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager
{
    public class CimFirmwareUpdateCompletedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager.CimFirmwareUpdateEvent_ValObjCodec
    {
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateCompletedEvent.typeInfo, new CimFirmwareUpdateCompletedEvent_ValObjCodec());
        }
        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateCompletedEvent _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateCompletedEvent)vo;
        }
        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateCompletedEvent _vo;
            if (vo == null)
            {
                _vo = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateCompletedEvent();
            }
            else
            {
                _vo = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager.CimFirmwareUpdateCompletedEvent)vo;
            }
            // The whole payload comes from the parent call. This method only supplies the right
            // concrete type when none was passed in.
            base.DecodeValObj(_vo, json, agent);
            return _vo;
        }
    }
}
