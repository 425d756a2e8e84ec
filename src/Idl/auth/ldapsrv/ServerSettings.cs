// Written for the SDK: auth.ldapsrv.ServerSettings 1.0.0, a struct that LdapManager sends and decodes
namespace Com.Jalsarix.Idl.auth.ldapsrv {
    // No file lists the fields of this struct: it keeps the JSON object it was decoded from, so
    // that Encode gives back what the device sent.
    public class ServerSettings : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public ServerSettings() {
        }
        public object Clone() {
            return new ServerSettings { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static ServerSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new ServerSettings { fields = json };
        }
    }
}
