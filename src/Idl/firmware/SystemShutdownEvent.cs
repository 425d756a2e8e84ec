// Written for the SDK: firmware.SystemShutdownEvent, which adds no fields to those its codec's base reads
namespace Com.Jalsarix.Idl.firmware {
    public class SystemShutdownEvent : Com.Jalsarix.Idl._event.UserEvent {
        public SystemShutdownEvent() {
        }
        public static readonly new Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("firmware.SystemShutdownEvent:1.0.0", Com.Jalsarix.Idl._event.UserEvent.typeInfo);
    }
}
