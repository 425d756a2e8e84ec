// Written for the SDK: usermgmt.Role, its Privilege and Info structs
namespace Com.Jalsarix.Idl.usermgmt {
    using System;
    public class Role : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Role(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Role(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Role StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Role(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("usermgmt.Role:1.0.0", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Privilege : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Privilege() {
            }
            public object Clone() {
                return new Role.Privilege { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Role.Privilege Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Role.Privilege { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Info : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Info() {
            }
            public object Clone() {
                return new Role.Info { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Role.Info Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Role.Info { fields = json };
            }
        }
    }
}
