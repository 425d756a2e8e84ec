// Written for the SDK: cert.Scep:1.0.0, with the types that its codec reads
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.cert {
    using System;
    public class Scep : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Scep(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Scep(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Scep StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Scep(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("cert.Scep:1.0.0", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class ScepStatus : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public ScepStatus() {
            }
            public object Clone() {
                return new Scep.ScepStatus { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Scep.ScepStatus Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Scep.ScepStatus { fields = json };
            }
        }
        public class ScepStatusChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public Scep.ScepStatus newStatus = new Scep.ScepStatus();

            public ScepStatusChangedEvent() {
            }
            public static readonly new TypeInfo typeInfo = new TypeInfo("cert.Scep.ScepStatusChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
