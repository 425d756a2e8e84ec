// Written for the SDK: lhxmodel.Parameter:2.0.1, with the types that its users and codecs read
using Com.Jalsarix.JsonRpc;
namespace Com.Jalsarix.Idl.lhxmodel {
    using System;
    public class Parameter_2_0_1 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Parameter_2_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Parameter_2_0_1(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Parameter_2_0_1 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Parameter_2_0_1(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("lhxmodel.Parameter:2.0.1", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class MetaData : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public MetaData() {
            }
            public object Clone() {
                return new Parameter_2_0_1.MetaData { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Parameter_2_0_1.MetaData Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Parameter_2_0_1.MetaData { fields = json };
            }
        }
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class Value : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public Value() {
            }
            public object Clone() {
                return new Parameter_2_0_1.Value { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Parameter_2_0_1.Value Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Parameter_2_0_1.Value { fields = json };
            }
        }
        public class MetaDataChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public Parameter_2_0_1.MetaData oldMetaData = new Parameter_2_0_1.MetaData();
            public Parameter_2_0_1.MetaData newMetaData = new Parameter_2_0_1.MetaData();

            public MetaDataChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("lhxmodel.Parameter_2_0_1.MetaDataChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class ValueChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public Parameter_2_0_1.Value newValue = new Parameter_2_0_1.Value();

            public ValueChangedEvent() {
            }
            public static readonly TypeInfo typeInfo = new TypeInfo("lhxmodel.Parameter_2_0_1.ValueChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
