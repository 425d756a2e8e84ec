// Written for the SDK: smartlock.Keypad 1.0.0, used through StaticCast and typeInfo
namespace Com.Jalsarix.Idl.smartlock {
    using System;
    public class Keypad : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Keypad(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Keypad(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Keypad StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Keypad(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("smartlock.Keypad:1.0.0", null);
    }
}
