// Written for the SDK: the logging.LogChunk that getChunk returns. No file lists its fields: it keeps
// the JSON object it was decoded from.
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.logging
{
    public class LogChunk
    {
        public JsonObject fields = new JsonObject();

        public static LogChunk Decode(JsonObject json, Agent agent) { return new LogChunk { fields = json }; }
    }
}
