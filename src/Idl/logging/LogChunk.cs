// Written for the SDK: logging.LogChunk, a struct that the log proxies decode
namespace Com.Jalsarix.Idl.logging {
    // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
    // that Encode gives back what the device sent.
    public class LogChunk : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public LogChunk() {
        }
        public object Clone() {
            return new LogChunk { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static LogChunk Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new LogChunk { fields = json };
        }
    }
}
