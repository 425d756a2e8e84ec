// Written for the SDK: pdumodel.Waveform, a struct that its users only decode and pass on
namespace Com.Jalsarix.Idl.pdumodel {
    // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
    // that Encode gives back what the device sent.
    public class Waveform : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public Waveform() {
        }
        public object Clone() {
            return new Waveform { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static Waveform Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new Waveform { fields = json };
        }
    }
}
