// Written for the SDK: pdumodel.Outlet 3.0.0, its PowerState
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class Outlet_3_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Outlet_3_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        /// <summary>
        /// Uses the static typeInfo; static fields are set before any instance constructor runs.
        /// </summary>
        public Outlet_3_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        /// <summary>
        /// Null gives null; otherwise a new wrapper over the same Agent and Rid that keeps
        /// proxy.StaticTypeInfo.
        /// </summary>
        public static Outlet_3_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Outlet_3_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Outlet:3.0.0", null);
        /// <summary>
        /// With no explicit values, PS_OFF is 0 and PS_ON is 1.
        /// </summary>
        public enum PowerState {
            PS_OFF,
            PS_ON,
        }
    }
}
