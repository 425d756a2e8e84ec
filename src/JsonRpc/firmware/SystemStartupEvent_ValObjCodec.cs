/*
 * Converts system-startup events between objects and JSON. The event has no fields beyond those of
 * the generic event codec, so both directions only call the base. Register ties a new instance to
 * the event's typeInfo.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.firmware
{
    public class SystemStartupEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec
    {
        public SystemStartupEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.firmware.SystemStartupEvent.typeInfo, new SystemStartupEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.firmware.SystemStartupEvent evt = (Com.Jalsarix.Idl.firmware.SystemStartupEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.firmware.SystemStartupEvent evt;
            // With vo null a fresh event is built; a supplied object is reused as the return
            // value.
            if (vo == null)
            {
                evt = new Com.Jalsarix.Idl.firmware.SystemStartupEvent();
            }
            else
            {
                evt = (Com.Jalsarix.Idl.firmware.SystemStartupEvent) vo;
            }
            base.DecodeValObj(evt, json, agent);
            return evt;
        }
    }
}
