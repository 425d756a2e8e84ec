// Written for the SDK: pdumodel.CircuitBreakerStatistic, a struct that its users only decode and pass on
namespace Com.Jalsarix.Idl.pdumodel {
    // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
    // that Encode gives back what the device sent.
    public class CircuitBreakerStatistic : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public CircuitBreakerStatistic() {
        }
        public object Clone() {
            return new CircuitBreakerStatistic { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static CircuitBreakerStatistic Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new CircuitBreakerStatistic { fields = json };
        }
    }
}
