/*
 * Summary figures for a log, a creation time and two entry ids, which the getInfo calls of the log
 * proxies return, with conversion to and from JSON. Unlike LogEntry's timestamp, creationTime
 * stays a raw long and passes through both directions without any conversion to DateTime.
 */
using System;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.logging {
    public class LogInfo : ICloneable {
        public long creationTime;
        public int idFirst;
        public int idNext;
        public object Clone() {
            return new LogInfo {
                creationTime = creationTime,
                idFirst = idFirst,
                idNext = idNext
            };
        }
        public LightJson.JsonObject Encode() {
            return new LightJson.JsonObject {
                ["creationTime"] = creationTime,
                ["idFirst"] = idFirst,
                ["idNext"] = idNext
            };
        }
        public static LogInfo Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
            return new LogInfo {
                creationTime = (long)json["creationTime"],
                idFirst = (int)json["idFirst"],
                idNext = (int)json["idNext"]
            };
        }
    }
}
