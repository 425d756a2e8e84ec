/*
 * Converts system-shutdown events between objects and JSON. The event contributes no fields, so
 * all work is left to the user-event codec it derives from. Register binds an instance to the
 * shutdown event's typeInfo.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.firmware
{
    public class SystemShutdownEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SystemShutdownEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.firmware.SystemShutdownEvent.typeInfo, new SystemShutdownEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.firmware.SystemShutdownEvent evt = (Com.Jalsarix.Idl.firmware.SystemShutdownEvent) vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.firmware.SystemShutdownEvent evt;
            // A null vo produces a new shutdown event; a non-null one is reused.
            if (vo == null)
            {
                evt = new Com.Jalsarix.Idl.firmware.SystemShutdownEvent();
            }
            else
            {
                evt = (Com.Jalsarix.Idl.firmware.SystemShutdownEvent) vo;
            }
            base.DecodeValObj(evt, json, agent);
            return evt;
        }
    }
}
