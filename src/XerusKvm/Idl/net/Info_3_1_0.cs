// Written for the SDK: net.Info:3.1.0, which Net 8.0.0 decodes. No file lists its fields: it keeps
// the JSON object it was decoded from, so that Encode gives back what the device sent.
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    public class Info_3_1_0
    {
        public JsonObject fields = new JsonObject();

        public JsonObject Encode() { return fields; }

        public static Info_3_1_0 Decode(JsonObject json, Agent agent) { return new Info_3_1_0 { fields = json }; }
    }
}
