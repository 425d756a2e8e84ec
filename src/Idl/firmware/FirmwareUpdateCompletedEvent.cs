// Written for the SDK: firmware.FirmwareUpdateCompletedEvent, which adds no fields to those its codec's base reads
namespace Com.Jalsarix.Idl.firmware {
    public class FirmwareUpdateCompletedEvent : Com.Jalsarix.Idl.firmware.FirmwareUpdateEvent {
        public FirmwareUpdateCompletedEvent() {
        }
        public static readonly new Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("firmware.FirmwareUpdateCompletedEvent:1.0.0", Com.Jalsarix.Idl.firmware.FirmwareUpdateEvent.typeInfo);
    }
}
