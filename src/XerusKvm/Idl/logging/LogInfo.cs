/*
 * Summary of a log: creationTime kept as a raw 64-bit number, plus the ids idFirst and idNext. All
 * three are encoded and decoded under keys matching their field names.
 */
using System;

using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.logging
{


    public class LogInfo : ICloneable
    {
        /// <summary>
        /// Kept as a plain long; unlike LogEntry's timestamp, this code does not convert it to a
        /// DateTime.
        /// </summary>
        public System.Int64 creationTime = 0;
        public System.Int32 idFirst = 0;
        public System.Int32 idNext = 0;

        #region IStruct

        /// <summary>
        /// All fields are value types, so the clone is fully independent.
        /// </summary>
        public object Clone()
        {
            return new LogInfo
            {
                creationTime = creationTime,
                idFirst = idFirst,
                idNext = idNext
            };
        }

        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject {
                {"creationTime", creationTime},
                {"idFirst", idFirst},
                {"idNext", idNext}
            };
        }

        public static LogInfo Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new LogInfo {
                creationTime = (long) json["creationTime"],
                idFirst = (int) json["idFirst"],
                idNext = (int) json["idNext"]
            };
        }

        #endregion
    }

}
