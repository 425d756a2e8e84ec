// Written for the SDK: usermgmt.UserInfo, a struct that its users decode, encode and pass on
namespace Com.Jalsarix.Idl.usermgmt {
    // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
    // that Encode gives back what the device sent.
    public class UserInfo : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public UserInfo() {
        }
        public object Clone() {
            return new UserInfo { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static UserInfo Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new UserInfo { fields = json };
        }
    }
}
