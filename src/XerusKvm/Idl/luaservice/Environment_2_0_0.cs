/*
 * Holds the script engine's limits and current usage as nine plain integer fields. It copies them,
 * and it encodes and decodes them as one flat JSON object. Each JSON key is spelled exactly like
 * its field, so Encode and Decode round-trip every value.
 */
using System;

namespace Com.Jalsarix.XerusKvm.Idl.luaservice
{


    public class Environment_2_0_0 : ICloneable
    {
        public int maxScriptMemoryGrowth = 0;
        public int maxAmountOfScripts = 0;
        public int amountOfScripts = 0;
        public int maxScriptSize = 0;
        public int maxAllScriptSize = 0;
        public int allScriptSize = 0;
        public int outputBufferSize = 0;
        public int restartInterval = 0;
        public int autoStartDelay = 0;

        #region IStruct

        /// <summary>
        /// Every field is an int, so the clone is a fully independent copy.
        /// </summary>
        public object Clone()
        {
            return new Environment_2_0_0
            {
                maxScriptMemoryGrowth = maxScriptMemoryGrowth,
                maxAmountOfScripts = maxAmountOfScripts,
                amountOfScripts = amountOfScripts,
                maxScriptSize = maxScriptSize,
                maxAllScriptSize = maxAllScriptSize,
                allScriptSize = allScriptSize,
                outputBufferSize = outputBufferSize,
                restartInterval = restartInterval,
                autoStartDelay = autoStartDelay
            };
        }

        /// <summary>
        /// Decode reads these same keys. Renaming a key here means renaming it in Decode too, or
        /// values read back from the device will not match.
        /// </summary>
        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject {
                {"maxScriptMemoryGrowth", maxScriptMemoryGrowth},
                {"maxAmountOfScripts", maxAmountOfScripts},
                {"amountOfScripts", amountOfScripts},
                {"maxScriptSize", maxScriptSize},
                {"maxAllScriptSize", maxAllScriptSize},
                {"allScriptSize", allScriptSize},
                {"outputBufferSize", outputBufferSize},
                {"restartInterval", restartInterval},
                {"autoStartDelay", autoStartDelay}
            };
        }

        /// <summary>
        /// Reads all nine keys and casts each to int. The agent parameter is not used here; it only
        /// keeps the same Decode signature as the other records in this namespace.
        /// </summary>
        public static Environment_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new Environment_2_0_0 {
                maxScriptMemoryGrowth = (int) json["maxScriptMemoryGrowth"],
                maxAmountOfScripts = (int) json["maxAmountOfScripts"],
                amountOfScripts = (int) json["amountOfScripts"],
                maxScriptSize = (int) json["maxScriptSize"],
                maxAllScriptSize = (int) json["maxAllScriptSize"],
                allScriptSize = (int) json["allScriptSize"],
                outputBufferSize = (int) json["outputBufferSize"],
                restartInterval = (int) json["restartInterval"],
                autoStartDelay = (int) json["autoStartDelay"]
            };
        }

        #endregion
    }

}
