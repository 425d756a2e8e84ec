/*
 * Event that carries a CommonInfo value.
 */
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.net
{
    public class CommonInfoChangedEvent : Com.Jalsarix.Idl.idl.Event
    {
        public CommonInfo commonInfo = new CommonInfo();

        public CommonInfoChangedEvent()
        {
        }


        /// <summary>
        /// Names this event with version 1.0.0 and links it to the base Event type info.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("net.CommonInfoChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
    }

}
