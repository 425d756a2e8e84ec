// Written for the SDK: peripheral.BatteryPoweredDevicePackage:1.0.1, with the event its codecs read
namespace Com.Jalsarix.Idl.peripheral {
    using System;
    using Com.Jalsarix.JsonRpc;
    public class BatteryPoweredDevicePackage_1_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        /// <summary>
        /// Hands agent, rid and the given TypeInfo to ObjectProxy unchanged. StaticCast calls this
        /// form so that the new wrapper keeps the type of the source proxy.
        /// </summary>
        public BatteryPoweredDevicePackage_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public BatteryPoweredDevicePackage_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// A null proxy gives null. Any other proxy gives a result that shares its Agent and Rid
        /// and carries proxy.StaticTypeInfo, not the typeInfo below.
        /// </summary>
        public static BatteryPoweredDevicePackage_1_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new BatteryPoweredDevicePackage_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        /// <summary>
        /// The null second argument gives this TypeInfo no parent, while the nested event passes
        /// Event.typeInfo in that place.
        /// </summary>
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("peripheral.BatteryPoweredDevicePackage:1.0.1", null);
        public class VoltageChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public double oldVoltage = 0;
            public double newVoltage = 0;

            public VoltageChangedEvent() {
            }
            public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.BatteryPoweredDevicePackage_1_0_1.VoltageChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
