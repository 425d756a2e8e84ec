// Written for the SDK: portsmodel.Port 2.0.0, used through StaticCast and typeInfo
namespace Com.Jalsarix.Idl.portsmodel {
    using System;
    public class Port_2_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Port_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Tags the proxy with typeInfo below: the 2.0.0 name with no parent type.
        /// </summary>
        public Port_2_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Port_2_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // Null in, null out; otherwise the new proxy shares the source's agent and rid and
            // carries over its StaticTypeInfo, not this class's typeInfo.
            return proxy == null ? null : new Port_2_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("portsmodel.Port:2.0.0", null);
    }
}
