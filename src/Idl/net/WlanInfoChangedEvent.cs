// Written for the SDK: net.WlanInfoChangedEvent with the fields its codec reads and writes.
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    public class WlanInfoChangedEvent : Com.Jalsarix.Idl.idl.Event {
        public new static readonly TypeInfo typeInfo = new TypeInfo("net.WlanInfoChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        public string ifName = "";
        public WlanInfo wlanInfo = new WlanInfo();
    }
}
