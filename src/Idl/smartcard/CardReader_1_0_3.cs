// Written for the SDK: smartcard.CardReader 1.0.3, used through StaticCast and typeInfo
namespace Com.Jalsarix.Idl.smartcard {
    using System;
    /// <summary>
    /// Declares no remote members; it only names the smartcard.CardReader:1.0.3 resource and casts
    /// proxies to it.
    /// </summary>
    public class CardReader_1_0_3 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public CardReader_1_0_3(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public CardReader_1_0_3(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static CardReader_1_0_3 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            // A null proxy gives null; otherwise the agent, resource id and static type info carry
            // over to the new wrapper.
            return proxy == null ? null : new CardReader_1_0_3(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("smartcard.CardReader:1.0.3", null);
    }
}
