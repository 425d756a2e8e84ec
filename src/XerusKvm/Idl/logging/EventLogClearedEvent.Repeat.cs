/*
 * Declares an event type that adds only its own typeInfo, which hides UserEvent's and passes
 * UserEvent's as its parent.
 */
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.logging {
    public class EventLogClearedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
        public static readonly new TypeInfo typeInfo = new TypeInfo("logging.EventLogClearedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);
    }
}
