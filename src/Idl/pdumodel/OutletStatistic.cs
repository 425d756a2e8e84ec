// Written for the SDK: pdumodel.OutletStatistic, a struct that its users only decode and pass on
namespace Com.Jalsarix.Idl.pdumodel {
    // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
    // that Encode gives back what the device sent.
    public class OutletStatistic : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public OutletStatistic() {
        }
        public object Clone() {
            return new OutletStatistic { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static OutletStatistic Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new OutletStatistic { fields = json };
        }
    }
}
