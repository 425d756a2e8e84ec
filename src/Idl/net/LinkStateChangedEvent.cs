// Written for the SDK: net.LinkStateChangedEvent with the fields its codec reads and writes.
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    public class LinkStateChangedEvent : Com.Jalsarix.Idl.idl.Event {
        public new static readonly TypeInfo typeInfo = new TypeInfo("net.LinkStateChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        public string ifName = "";
        public string ifLabel = "";
        public InterfaceType ifType = InterfaceType.ETHERNET;
        public InterfaceOpState ifState = InterfaceOpState.NOT_PRESENT;
    }
}
