/*
 * Holds one log record, an integer id, a timestamp, an event class and a message, and converts it
 * to and from JSON. The timestamp travels as whole seconds since the Unix epoch and is held in
 * memory as a local-time DateTime.
 */
using System;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.logging {
    public class LogEntry : ICloneable {
        public int id;
        public DateTime timestamp;
        /// <summary>
        /// Both strings start empty rather than null, so a new entry encodes them as empty strings.
        /// </summary>
        public string eventClass = "";
        public string message = "";
        public object Clone() {
            return new LogEntry {
                id = id,
                timestamp = timestamp,
                eventClass = eventClass,
                message = message
            };
        }
        /// <summary>
        /// The timestamp is converted to UTC, and its distance in ticks from the epoch is divided
        /// by 10,000,000 ticks per second. Integer division drops the fraction, so a time 5.7
        /// seconds after the epoch is sent as 5.
        /// </summary>
        public LightJson.JsonObject Encode() {
            return new LightJson.JsonObject {
                ["id"] = id,
                ["timestamp"] = (timestamp.ToUniversalTime().Ticks - new System.DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond,
                ["eventClass"] = eventClass,
                ["message"] = message
            };
        }
        /// <summary>
        /// Reverses Encode: seconds times 10,000,000 plus the epoch's ticks gives a UTC DateTime,
        /// which is then converted to local time. A value sent as 5 comes back as 5 seconds after
        /// the epoch with Kind set to Local.
        /// </summary>
        public static LogEntry Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
            return new LogEntry {
                id = (int)json["id"],
                timestamp = new System.DateTime((long)json["timestamp"] * TimeSpan.TicksPerSecond + new System.DateTime(1970, 1, 1, 0, 0, 0, 0, System.DateTimeKind.Utc).Ticks, System.DateTimeKind.Utc).ToLocalTime(),
                eventClass = (string)json["eventClass"],
                message = (string)json["message"]
            };
        }
    }
}
