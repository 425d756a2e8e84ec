/*
 * Declares the event type sent when a log is cleared; it adds no fields, and its type info names
 * UserEvent's as parent.
 */
using Com.Jalsarix.JsonRpc;
using LightJson;
using Com.Jalsarix.Util;

namespace Com.Jalsarix.Idl.logging
{
    public class EventLogClearedEvent : Com.Jalsarix.Idl._event.UserEvent 
    { 
        public EventLogClearedEvent()
        {
        }
        public static new readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("logging.EventLogClearedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
    }
}
