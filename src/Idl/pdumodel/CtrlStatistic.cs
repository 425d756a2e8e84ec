// Written for the SDK: pdumodel.CtrlStatistic, a struct that its users only decode and pass on
namespace Com.Jalsarix.Idl.pdumodel {
    // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
    // that Encode gives back what the device sent.
    public class CtrlStatistic : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public CtrlStatistic() {
        }
        public object Clone() {
            return new CtrlStatistic { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static CtrlStatistic Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new CtrlStatistic { fields = json };
        }
    }
}
