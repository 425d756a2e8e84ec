// Written for the SDK: firmware.FirmwareUpdateEvent, the fields its codec reads
namespace Com.Jalsarix.Idl.firmware {
    public class FirmwareUpdateEvent : Com.Jalsarix.Idl._event.UserEvent {
        public string oldVersion = "";
        public string newVersion = "";

        public FirmwareUpdateEvent() {
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("firmware.FirmwareUpdateEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
    }
}
