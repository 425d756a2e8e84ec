// Written for the SDK: firmware.SystemStartupEvent, which adds no fields to those its codec's base reads
namespace Com.Jalsarix.Idl.firmware {
    public class SystemStartupEvent : Com.Jalsarix.Idl.idl.Event {
        public SystemStartupEvent() {
        }
        public static readonly new Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("firmware.SystemStartupEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
    }
}
