/*
 * Converts firmware-update-completed events to and from JSON. It derives from the firmware-update
 * codec, so the base calls write and read the old and new version strings and this class adds
 * nothing. Register ties it to the completed event's typeInfo.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.firmware
{
    public class FirmwareUpdateCompletedEvent_ValObjCodec : FirmwareUpdateEvent_ValObjCodec
    {
        public FirmwareUpdateCompletedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.firmware.FirmwareUpdateCompletedEvent.typeInfo, new FirmwareUpdateCompletedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.firmware.FirmwareUpdateCompletedEvent evt = (Com.Jalsarix.Idl.firmware.FirmwareUpdateCompletedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.firmware.FirmwareUpdateCompletedEvent evt;
            // A null vo gets a new completed event; otherwise the caller's object is cast and
            // returned.
            if (vo == null)
            {
                evt = new Com.Jalsarix.Idl.firmware.FirmwareUpdateCompletedEvent();
            }
            else
            {
                evt = (Com.Jalsarix.Idl.firmware.FirmwareUpdateCompletedEvent) vo;
            }
            base.DecodeValObj(evt, json, agent);
            return evt;
        }
    }
}
