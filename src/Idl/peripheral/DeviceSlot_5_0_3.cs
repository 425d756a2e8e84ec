// Written for the SDK: peripheral.DeviceSlot 5.0.3, used through StaticCast and typeInfo
namespace Com.Jalsarix.Idl.peripheral {
    using System;
    public class DeviceSlot_5_0_3 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public DeviceSlot_5_0_3(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public DeviceSlot_5_0_3(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static DeviceSlot_5_0_3 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new DeviceSlot_5_0_3(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("peripheral.DeviceSlot:5.0.3", null);
    }
}
