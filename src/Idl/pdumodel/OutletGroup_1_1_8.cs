// Written for the SDK: pdumodel.OutletGroup:1.1.8, with the types that its users and codecs read
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class OutletGroup_1_1_8 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public OutletGroup_1_1_8(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public OutletGroup_1_1_8(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static OutletGroup_1_1_8 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new OutletGroup_1_1_8(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.OutletGroup:1.1.8", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Settings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Settings() {
            }
            public object Clone() {
                return new OutletGroup_1_1_8.Settings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static OutletGroup_1_1_8.Settings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new OutletGroup_1_1_8.Settings { fields = json };
            }
        }
    }
}
