/*
 * Holds nine integer settings and counts for the script runtime and converts them to and from
 * JSON. Encode and Decode use each field name as its JSON key, so passing an object through Encode
 * and then Decode gives back the same values. Clone gives a fully independent copy because every
 * field is an int.
 */
using System;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.luaservice {
    public class Environment_2_0_0 : ICloneable {
        public int maxScriptMemoryGrowth;
        public int maxAmountOfScripts;
        public int amountOfScripts;
        public int maxScriptSize;
        public int maxAllScriptSize;
        public int allScriptSize;
        public int outputBufferSize;
        public int restartInterval;
        public int autoStartDelay;
        /// <summary>
        /// Every field is a value type, so this member-wise copy is complete, and later changes to
        /// either object do not affect the other.
        /// </summary>
        public object Clone() {
            return new Environment_2_0_0 {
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
        /// Each key matches its field name exactly, and Decode reads the same nine keys, so a key
        /// renamed here must also be renamed there.
        /// </summary>
        public LightJson.JsonObject Encode() {
            return new LightJson.JsonObject {
                ["maxScriptMemoryGrowth"] = maxScriptMemoryGrowth,
                ["maxAmountOfScripts"] = maxAmountOfScripts,
                ["amountOfScripts"] = amountOfScripts,
                ["maxScriptSize"] = maxScriptSize,
                ["maxAllScriptSize"] = maxAllScriptSize,
                ["allScriptSize"] = allScriptSize,
                ["outputBufferSize"] = outputBufferSize,
                ["restartInterval"] = restartInterval,
                ["autoStartDelay"] = autoStartDelay
            };
        }
        /// <summary>
        /// Expects all nine keys that Encode writes, each holding an integer, and reads each one
        /// with an explicit int cast on the LightJson value.
        /// </summary>
        public static Environment_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
            return new Environment_2_0_0 {
                maxScriptMemoryGrowth = (int)json["maxScriptMemoryGrowth"],
                maxAmountOfScripts = (int)json["maxAmountOfScripts"],
                amountOfScripts = (int)json["amountOfScripts"],
                maxScriptSize = (int)json["maxScriptSize"],
                maxAllScriptSize = (int)json["maxAllScriptSize"],
                allScriptSize = (int)json["allScriptSize"],
                outputBufferSize = (int)json["outputBufferSize"],
                restartInterval = (int)json["restartInterval"],
                autoStartDelay = (int)json["autoStartDelay"]
            };
        }
    }
}
