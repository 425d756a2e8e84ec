/*
 * An event carrying an InterfaceInfo payload, with its own versioned type descriptor whose parent
 * is the base Event descriptor.
 */
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.net {
    public class InterfaceInfoChangedEvent : Com.Jalsarix.Idl.idl.Event {
        public InterfaceInfo ifInfo = new InterfaceInfo();
        public InterfaceInfoChangedEvent() {}
        public static new readonly TypeInfo typeInfo = new TypeInfo("net.InterfaceInfoChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo) ;
    }
}
