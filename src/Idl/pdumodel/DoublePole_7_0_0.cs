// Written for the SDK: pdumodel.DoublePole_7_0_0, a struct that its users only decode and pass on
namespace Com.Jalsarix.Idl.pdumodel {
    // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
    // that Encode gives back what the device sent.
    public class DoublePole_7_0_0 : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public DoublePole_7_0_0() {
        }
        public object Clone() {
            return new DoublePole_7_0_0 { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static DoublePole_7_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new DoublePole_7_0_0 { fields = json };
        }
    }
}
