// Written for the SDK: firmware.ImageStatus, a struct that Firmware 2.0.4 decodes
namespace Com.Jalsarix.Idl.firmware {
    // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
    // that Encode gives back what the device sent.
    public class ImageStatus : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public ImageStatus() {
        }
        public object Clone() {
            return new ImageStatus { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static ImageStatus Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new ImageStatus { fields = json };
        }
    }
}
