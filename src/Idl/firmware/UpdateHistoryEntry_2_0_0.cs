// Written for the SDK: firmware.UpdateHistoryEntry_2_0_0, a struct that Firmware 2.0.4 decodes
namespace Com.Jalsarix.Idl.firmware {
    // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
    // that Encode gives back what the device sent.
    public class UpdateHistoryEntry_2_0_0 : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public UpdateHistoryEntry_2_0_0() {
        }
        public object Clone() {
            return new UpdateHistoryEntry_2_0_0 { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static UpdateHistoryEntry_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new UpdateHistoryEntry_2_0_0 { fields = json };
        }
    }
}
