/*
 * Holds the log's creation time and its first and next entry ids, and maps them to and from the
 * JSON object sent over RPC; Decode reads back the same three keys that Encode writes.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.logging
{
    public class LogInfo : ICloneable
    {

        public LogInfo()
        {
        }

        /// <summary>
        /// All fields are value types, so the copy shares nothing with the original.
        /// </summary>
        public Object Clone()
        {
            return new LogInfo
            {
                creationTime = this.creationTime,
                idFirst = this.idFirst,
                idNext = this.idNext,
            };
        }
        public long creationTime = 0;
        public int idFirst = 0;
        public int idNext = 0;
        public JsonObject Encode()
        {
            // JSON numbers are doubles, so creationTime is exact only up to 2^53.
            return new JsonObject
            {
                ["creationTime"] = (double)this.creationTime,
                ["idFirst"] = (double)this.idFirst,
                ["idNext"] = (double)this.idNext,
            };
        }

        public static LogInfo Decode(JsonObject json, Agent agent)
        {

            return new LogInfo
            {
                creationTime = (long)json["creationTime"],
                idFirst = (int)json["idFirst"],
                idNext = (int)json["idNext"],
            };
        }
    }
}
