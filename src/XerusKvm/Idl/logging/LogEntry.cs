/*
 * One log record: a numeric id, a time, an event class and a message. On the wire the time is
 * whole seconds since the Unix epoch.
 */
using System;

using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.logging
{


    public class LogEntry : ICloneable
    {
        public System.Int32 id = 0;
        public System.DateTime timestamp = new System.DateTime(0);
        public System.String eventClass = "";
        public System.String message = "";

        #region IStruct

        public object Clone()
        {
            return new LogEntry
            {
                id = id,
                timestamp = timestamp,
                eventClass = eventClass,
                message = message
            };
        }

        /// <summary>
        /// Converts to UTC, subtracts the epoch's ticks and divides by 10,000,000 ticks per second,
        /// so sub-second parts are truncated. For example, 90.7 seconds after the epoch encodes as
        /// 90.
        /// </summary>
        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject {
                {"id", id},
                {"timestamp", (timestamp.ToUniversalTime().Ticks - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks) / TimeSpan.TicksPerSecond},
                {"eventClass", eventClass},
                {"message", message}
            };
        }

        /// <summary>
        /// Reverses the encoding: seconds times 10,000,000 plus the epoch's ticks gives a UTC time,
        /// which is then converted to local time. A decoded timestamp is therefore of Local kind,
        /// and 90 decodes to 90 seconds after the epoch shown in local time.
        /// </summary>
        public static LogEntry Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new LogEntry {
                id = (int) json["id"],
                timestamp = new DateTime(((long) json["timestamp"]) * TimeSpan.TicksPerSecond + new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime(),
                eventClass = (string) json["eventClass"],
                message = (string) json["message"]
            };
        }

        #endregion
    }

}
