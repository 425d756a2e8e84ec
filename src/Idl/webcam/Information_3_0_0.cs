// Written for the SDK: webcam.Information 3.0.0. No file lists its fields, so it keeps the JSON object it was decoded from.
namespace Com.Jalsarix.Idl.webcam {
    public class Information_3_0_0 : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public Information_3_0_0() {
        }
        public object Clone() {
            return new Information_3_0_0 { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static Information_3_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new Information_3_0_0 { fields = json };
        }
    }
}
