/*
 * Subclasses FirmwareUpdateEvent without adding members, and registers its own type name with the
 * parent event's type info as its base.
 */
namespace Com.Jalsarix.Idl.firmware {
// interface FirmwareUpdateFailedEvent:1.0.0
public class FirmwareUpdateFailedEvent : Com.Jalsarix.Idl.firmware.FirmwareUpdateEvent {
    public static readonly new Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("firmware.FirmwareUpdateFailedEvent:1.0.0", Com.Jalsarix.Idl.firmware.FirmwareUpdateEvent.typeInfo);
    public FirmwareUpdateFailedEvent() {
    }
}
}
