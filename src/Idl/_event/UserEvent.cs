// Written for the SDK: the event.UserEvent base that about ninety PDU events derive from, as on the KVM side.
namespace Com.Jalsarix.Idl._event {
    public class UserEvent : Com.Jalsarix.Idl.idl.Event {
        public string actUserName = "";
        public string actIpAddr = "";

        public UserEvent() {
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("event.UserEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
    }
}
