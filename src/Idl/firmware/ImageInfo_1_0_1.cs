// Written for the SDK: firmware.ImageInfo_1_0_1, a struct that Firmware 2.0.4 decodes
namespace Com.Jalsarix.Idl.firmware {
    // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
    // that Encode gives back what the device sent.
    public class ImageInfo_1_0_1 : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public ImageInfo_1_0_1() {
        }
        public object Clone() {
            return new ImageInfo_1_0_1 { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static ImageInfo_1_0_1 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new ImageInfo_1_0_1 { fields = json };
        }
    }
}
