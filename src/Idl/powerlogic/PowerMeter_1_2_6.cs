// Written for the SDK: powerlogic.PowerMeter:1.2.6, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.powerlogic {
    using System;
    public class PowerMeter_1_2_6 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public PowerMeter_1_2_6(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public PowerMeter_1_2_6(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static PowerMeter_1_2_6 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new PowerMeter_1_2_6(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("powerlogic.PowerMeter:1.2.6", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class ErrorStatus : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public ErrorStatus() {
            }
            public object Clone() {
                return new PowerMeter_1_2_6.ErrorStatus { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static PowerMeter_1_2_6.ErrorStatus Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new PowerMeter_1_2_6.ErrorStatus { fields = json };
            }
        }
        public class ErrorStatusChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public PowerMeter_1_2_6.ErrorStatus oldStatus = new PowerMeter_1_2_6.ErrorStatus();
            public PowerMeter_1_2_6.ErrorStatus newStatus = new PowerMeter_1_2_6.ErrorStatus();

            public ErrorStatusChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("powerlogic.PowerMeter_1_2_6.ErrorStatusChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
