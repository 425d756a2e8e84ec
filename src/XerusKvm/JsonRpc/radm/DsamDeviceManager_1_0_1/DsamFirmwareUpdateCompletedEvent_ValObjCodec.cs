/*
 * Codec for the firmware-update-completed event, which has no fields beyond those of the firmware
 * update event codec it extends. Both directions hand all work to that base. Register binds one
 * instance to the event's type info.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager_1_0_1
{
    public class DsamFirmwareUpdateCompletedEvent_ValObjCodec : DsamFirmwareUpdateEvent_ValObjCodec
    {
        public DsamFirmwareUpdateCompletedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DsamFirmwareUpdateCompletedEvent.typeInfo, new DsamFirmwareUpdateCompletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            DsamFirmwareUpdateCompletedEvent value = (DsamFirmwareUpdateCompletedEvent)vo;
        }

        public override ValueObject DecodeValObj(
             ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            DsamFirmwareUpdateCompletedEvent value;
            // A null vo yields a new event. A non-null vo is reused as the result and must be this
            // event type, or the cast throws.
            if (vo == null)
            {
                value = new DsamFirmwareUpdateCompletedEvent();
            } 
            else 
            {
                value = (DsamFirmwareUpdateCompletedEvent)vo;
            }

            base.DecodeValObj(value, json, agent);

            return value;
        }

    }
}
