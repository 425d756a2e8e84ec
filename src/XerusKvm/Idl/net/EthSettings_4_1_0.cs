// Written for the SDK: net.EthSettings:4.1.0. No file lists its fields: it keeps the JSON object it
// was decoded from, so that Encode gives back what the device sent.
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    public class EthSettings_4_1_0
    {
        public JsonObject fields = new JsonObject();

        public JsonObject Encode() { return fields; }

        public static EthSettings_4_1_0 Decode(JsonObject json, Agent agent) { return new EthSettings_4_1_0 { fields = json }; }
    }
}
