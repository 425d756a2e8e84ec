// Written for the SDK: the two nested types WirelessInterfaceSettings.cs names. No file lists EapSettings' fields, so it
// keeps the JSON object it was decoded from.
namespace Com.Jalsarix.Idl.net {
    public partial class WirelessInterfaceSettings {
        public enum AuthenticationMode {
            AUTH_NONE = 0,
        }

        public class EapSettings : System.ICloneable {
            public LightJson.JsonObject fields = new LightJson.JsonObject();

            public EapSettings() {
            }
            public object Clone() {
                return new EapSettings { fields = this.fields };
            }
            public LightJson.JsonObject Encode() {
                return fields;
            }
            public static EapSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
                return new EapSettings { fields = json };
            }
        }
    }
}
