/*
 * Converts firmware validation-failure events between objects and JSON. The event adds no fields
 * of its own, so encoding and decoding defer wholly to the user-event codec it derives from.
 * Register binds a new instance to the event's typeInfo in ValueObjectCodec.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.firmware
{
    public class FirmwareValidationFailedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public FirmwareValidationFailedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.firmware.FirmwareValidationFailedEvent.typeInfo, new FirmwareValidationFailedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.firmware.FirmwareValidationFailedEvent evt = (Com.Jalsarix.Idl.firmware.FirmwareValidationFailedEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.firmware.FirmwareValidationFailedEvent evt;
            // A null vo means a new event is created; otherwise the given object is taken as is
            // and returned after the base decode.
            if (vo == null)
            {
                evt = new Com.Jalsarix.Idl.firmware.FirmwareValidationFailedEvent();
            }
            else
            {
                evt = (Com.Jalsarix.Idl.firmware.FirmwareValidationFailedEvent) vo;
            }
            base.DecodeValObj(evt, json, agent);
            return evt;
        }
    }
}
