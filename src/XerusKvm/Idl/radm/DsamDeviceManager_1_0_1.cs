/*
 * Version 1.0.1 of the DSAM device manager, as KvmManager_1_1_1.getDsamDeviceManager returns it.
 * It keeps the operations and the device and keyword-mapping events of DsamDeviceManager, which it
 * derives from, and adds the DSAM firmware update events.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl._event;

namespace Com.Jalsarix.XerusKvm.Idl.radm {
    public class DsamDeviceManager_1_0_1 : DsamDeviceManager {
        public DsamDeviceManager_1_0_1(Agent agent, string rid, TypeInfo ti) : base(agent, rid, ti) {
        }

        public DsamDeviceManager_1_0_1(Agent agent, string rid) : this(agent, rid, typeInfo) {
        }

        public static new DsamDeviceManager_1_0_1 StaticCast(ObjectProxy proxy) {
            return proxy == null ? null : new DsamDeviceManager_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }

        public static new readonly TypeInfo typeInfo = new TypeInfo("radm.DsamDeviceManager:1.0.1", null);

        public class DsamFirmwareUpdateEvent : UserEvent {
            public string oldVersion = "";
            public string newVersion = "";
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.DsamDeviceManager.DsamFirmwareUpdateEvent:1.0.0", UserEvent.typeInfo);
        }

        public class DsamFirmwareUpdateStartedEvent : DsamFirmwareUpdateEvent {
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.DsamDeviceManager.DsamFirmwareUpdateStartedEvent:1.0.0", DsamFirmwareUpdateEvent.typeInfo);
        }

        public class DsamFirmwareUpdateCompletedEvent : DsamFirmwareUpdateEvent {
            new public static readonly TypeInfo typeInfo = new TypeInfo("radm.DsamDeviceManager.DsamFirmwareUpdateCompletedEvent:1.0.0", DsamFirmwareUpdateEvent.typeInfo);
        }
    }
}
