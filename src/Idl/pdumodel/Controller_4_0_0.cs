// Written for the SDK: pdumodel.Controller 4.0.0, with the types that its codecs read
namespace Com.Jalsarix.Idl.pdumodel {
    using System;
    public class Controller_4_0_0 : Com.Jalsarix.JsonRpc.ObjectProxy {
        public Controller_4_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid, Com.Jalsarix.JsonRpc.TypeInfo ti) : base(agent, rid, ti) {
        }
        public Controller_4_0_0(Com.Jalsarix.JsonRpc.Agent agent, string rid) : this(agent, rid, typeInfo) {
        }
        public static Controller_4_0_0 StaticCast(Com.Jalsarix.JsonRpc.ObjectProxy proxy) {
            return proxy == null ? null : new Controller_4_0_0(proxy.Agent, proxy.Rid, proxy.StaticTypeInfo);
        }
        public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Controller:4.0.0", null);
        // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
        // that Encode gives back what the device sent.
        public class MetaData : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public MetaData() {
            }
            public object Clone() {
                return new Controller_4_0_0.MetaData { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static Controller_4_0_0.MetaData Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new Controller_4_0_0.MetaData { fields = json };
            }
        }
        public class MetaDataChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public Controller_4_0_0.MetaData oldMetaData = new Controller_4_0_0.MetaData();
            public Controller_4_0_0.MetaData newMetaData = new Controller_4_0_0.MetaData();

            public MetaDataChangedEvent() {
            }
            public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Controller_4_0_0.MetaDataChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        public class StatusChangedEvent : Com.Jalsarix.Idl.idl.Event {
            public Controller_4_0_0.Status oldStatus = (Controller_4_0_0.Status) 0;
            public Controller_4_0_0.Status newStatus = (Controller_4_0_0.Status) 0;

            public StatusChangedEvent() {
            }
            public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("pdumodel.Controller_4_0_0.StatusChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);
        }
        // No file names a member of this enum: the number the device sends is kept as it is cast.
        public enum Status {
        }
    }
}
