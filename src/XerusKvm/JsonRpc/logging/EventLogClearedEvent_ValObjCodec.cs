/*
 * Converts the notice that the event log was cleared, which adds no fields of its own. Its JSON is
 * exactly what the user-event converter produces: the base event keys plus the acting user's name
 * and IP address. Both directions only pass the work to the base and keep the object typed as
 * EventLogClearedEvent.
 */
using Com.Jalsarix.XerusKvm.Idl.logging;

namespace Com.Jalsarix.XerusKvm.JsonRpc.logging
{
    public class EventLogClearedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public EventLogClearedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            // Registers a fresh instance under EventLogClearedEvent's typeInfo.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.logging.EventLogClearedEvent.typeInfo, new EventLogClearedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            // An object of another type makes this cast throw InvalidCastException.
            Com.Jalsarix.XerusKvm.Idl.logging.EventLogClearedEvent value = (Com.Jalsarix.XerusKvm.Idl.logging.EventLogClearedEvent)vo;
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // With null a new EventLogClearedEvent is created, so the decoded result has this
            // type.
            Com.Jalsarix.XerusKvm.Idl.logging.EventLogClearedEvent value = vo == null ? new Com.Jalsarix.XerusKvm.Idl.logging.EventLogClearedEvent() : (Com.Jalsarix.XerusKvm.Idl.logging.EventLogClearedEvent)vo;

            base.DecodeValObj(value, json, agent);

            return value;
        }
    }
}
