// Written for the SDK: firmware.FirmwareUpdateStartedEvent, which adds no fields to those its codec's base reads
namespace Com.Jalsarix.Idl.firmware {
    public class FirmwareUpdateStartedEvent : Com.Jalsarix.Idl.firmware.FirmwareUpdateEvent {
        public FirmwareUpdateStartedEvent() {
        }
        public static readonly new Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("firmware.FirmwareUpdateStartedEvent:1.0.0", Com.Jalsarix.Idl.firmware.FirmwareUpdateEvent.typeInfo);
    }
}
