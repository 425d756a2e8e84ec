// Written for the SDK: firmware.FirmwareValidationFailedEvent, which adds no fields to those its codec's base reads
namespace Com.Jalsarix.Idl.firmware {
    public class FirmwareValidationFailedEvent : Com.Jalsarix.Idl._event.UserEvent {
        public FirmwareValidationFailedEvent() {
        }
        public static readonly new Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("firmware.FirmwareValidationFailedEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
    }
}
