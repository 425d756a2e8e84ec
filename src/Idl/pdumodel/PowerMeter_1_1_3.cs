// Written for the SDK: pdumodel.PowerMeter 1.1.3, used through StaticCast and typeInfo
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class PowerMeter_1_1_3 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public PowerMeter_1_1_3(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public PowerMeter_1_1_3(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static PowerMeter_1_1_3 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new PowerMeter_1_1_3(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.PowerMeter:1.1.3", null);
    }
}
