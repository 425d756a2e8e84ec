/*
 * Codec for the firmware-update-started event, which adds no fields of its own. Encoding and
 * decoding both hand everything to the firmware update event codec it extends, so the JSON holds
 * only the inherited fields. Register binds one instance to the event's type info.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager;
using static Com.Jalsarix.XerusKvm.Idl.radm.DsamDeviceManager_1_0_1;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.DsamDeviceManager_1_0_1
{
    public class DsamFirmwareUpdateStartedEvent_ValObjCodec : DsamFirmwareUpdateEvent_ValObjCodec
    {
        public DsamFirmwareUpdateStartedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(DsamFirmwareUpdateStartedEvent.typeInfo, new DsamFirmwareUpdateStartedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            DsamFirmwareUpdateStartedEvent value = (DsamFirmwareUpdateStartedEvent)vo;
        }

        public override ValueObject DecodeValObj(
             ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            DsamFirmwareUpdateStartedEvent value;
            // A null vo means no instance is being filled in, so a fresh event is made. Otherwise
            // the given object is reused, and it must be this event type or the cast throws.
            if (vo == null)
            {
                value = new DsamFirmwareUpdateStartedEvent();
            } 
            else 
            {
                value = (DsamFirmwareUpdateStartedEvent)vo;
            }

            base.DecodeValObj(value, json, agent);

            return value;
        }

    }
}
