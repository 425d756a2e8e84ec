// Written for the SDK: tfw.EventType, a struct that tfw.Event decodes
namespace Com.Jalsarix.Idl.tfw {
    // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
    // that Encode gives back what the device sent.
    public class EventType : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public EventType() {
        }
        public object Clone() {
            return new EventType { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static EventType Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new EventType { fields = json };
        }
    }
}
