/*
 * Converts firmware-update-started events to and from JSON through the firmware-update codec it
 * extends. The version fields come from that base, since this event declares none of its own.
 * Register installs an instance under the started event's typeInfo.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.firmware
{
    public class FirmwareUpdateStartedEvent_ValObjCodec : FirmwareUpdateEvent_ValObjCodec
    {
        public FirmwareUpdateStartedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.firmware.FirmwareUpdateStartedEvent.typeInfo, new FirmwareUpdateStartedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.firmware.FirmwareUpdateStartedEvent evt = (Com.Jalsarix.Idl.firmware.FirmwareUpdateStartedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.firmware.FirmwareUpdateStartedEvent evt;
            // Creates the event only when vo is null; a given vo is cast and handed back after the
            // base decode.
            if (vo == null)
            {
                evt = new Com.Jalsarix.Idl.firmware.FirmwareUpdateStartedEvent();
            }
            else
            {
                evt = (Com.Jalsarix.Idl.firmware.FirmwareUpdateStartedEvent) vo;
            }
            base.DecodeValObj(evt, json, agent);
            return evt;
        }
    }
}
