// Written for the SDK: net.EthInfo:1.1.1. No file lists its fields: it keeps the JSON object it was
// decoded from, so that Encode gives back what the device sent.
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    public class EthInfo_1_1_1
    {
        public JsonObject fields = new JsonObject();

        public JsonObject Encode() { return fields; }

        public static EthInfo_1_1_1 Decode(JsonObject json, Agent agent) { return new EthInfo_1_1_1 { fields = json }; }
    }
}
