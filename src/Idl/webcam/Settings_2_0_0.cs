// Written for the SDK: webcam.Settings 2.0.0. No file lists its fields, so it keeps the JSON object it was decoded from.
namespace Com.Jalsarix.Idl.webcam {
    public class Settings_2_0_0 : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public Settings_2_0_0() {
        }
        public object Clone() {
            return new Settings_2_0_0 { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static Settings_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new Settings_2_0_0 { fields = json };
        }
    }
}
