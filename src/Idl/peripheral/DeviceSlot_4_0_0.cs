// Written for the SDK: peripheral.DeviceSlot 4.0.0, used through StaticCast and typeInfo
namespace Com.Jalsarix.Idl.peripheral {
    using System;
    public class DeviceSlot_4_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public DeviceSlot_4_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public DeviceSlot_4_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static DeviceSlot_4_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new DeviceSlot_4_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("peripheral.DeviceSlot:4.0.0", null);
    }
}
