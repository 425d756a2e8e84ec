// Written for the SDK: smartlock.Keypad 1.0.0, used through StaticCast and typeInfo, with the types its codec reads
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
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class MetaData : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public MetaData() {
            }
            public object Clone() {
                return new Keypad.MetaData { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Keypad.MetaData Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Keypad.MetaData { fields = json };
            }
        }
        public class PINEnteredEvent : Com.Jalsarix.Idl.idl.Event {
            public Keypad.MetaData metaData = new Keypad.MetaData();

            public PINEnteredEvent() {
            }
            public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("smartlock.Keypad.PINEnteredEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
    }
}
