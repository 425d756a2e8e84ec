// Written for the SDK: peripheral.Address 10.0.0, a struct that DeviceManager.assignAddress sends
namespace Com.Jalsarix.Idl.peripheral {
    // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
    // that Encode gives back what the device sent.
    public class Address_10_0_0 : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public Address_10_0_0() {
        }
        public object Clone() {
            return new Address_10_0_0 { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static Address_10_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new Address_10_0_0 { fields = json };
        }
    }
}
