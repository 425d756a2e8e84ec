/*
 * Converts firmware-update-failed events to and from JSON. Its firmware-update base writes and
 * reads the old and new version strings, and this class adds no fields. Register places an
 * instance under the failed event's typeInfo.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.firmware
{
    public class FirmwareUpdateFailedEvent_ValObjCodec : FirmwareUpdateEvent_ValObjCodec
    {
        public FirmwareUpdateFailedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.firmware.FirmwareUpdateFailedEvent.typeInfo, new FirmwareUpdateFailedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.firmware.FirmwareUpdateFailedEvent evt = (Com.Jalsarix.Idl.firmware.FirmwareUpdateFailedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.firmware.FirmwareUpdateFailedEvent evt;
            // Builds a new failed event for a null vo, otherwise reuses the caller's object.
            if (vo == null)
            {
                evt = new Com.Jalsarix.Idl.firmware.FirmwareUpdateFailedEvent();
            }
            else
            {
                evt = (Com.Jalsarix.Idl.firmware.FirmwareUpdateFailedEvent) vo;
            }
            base.DecodeValObj(evt, json, agent);
            return evt;
        }
    }
}
