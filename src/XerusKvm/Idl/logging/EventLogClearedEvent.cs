/*
 * Event type for the event log being cleared. It adds no fields to UserEvent and only registers
 * its own type name, linked to UserEvent's.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.logging
{
    public class EventLogClearedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent
    {
        #region Constructors

        public EventLogClearedEvent() : base() {}

        #endregion
        #region remote artifacts



        public static new readonly TypeInfo typeInfo = new TypeInfo("logging.EventLogClearedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);

        #endregion
    }

}
