// Written for the SDK: pdumodel.TransferSwitchBypassStateSensor 1.0.1, used through StaticCast
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    /// <summary>
    /// Proxy for one remote sensor object, named by rid and reached through agent, adding nothing
    /// to ObjectProxy.
    /// </summary>
    public class TransferSwitchBypassStateSensor_1_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public TransferSwitchBypassStateSensor_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Takes this class's typeInfo, which the static initializer sets before any constructor
        /// can read it.
        /// </summary>
        public TransferSwitchBypassStateSensor_1_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static TransferSwitchBypassStateSensor_1_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // A null proxy gives null; any other gives a new wrapper over its Agent and Rid that
            // keeps the proxy's StaticTypeInfo rather than typeInfo.
            return proxy == null ? null : new TransferSwitchBypassStateSensor_1_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.TransferSwitchBypassStateSensor:1.0.1", null);
    }
}
