using Com.Jalsarix.JsonRpc;
using System;
namespace Com.Jalsarix.Idl.luaservice {
    /// <summary>
    /// Use getter method environment().
    /// 
    /// Returns information about the script environment and service configuration
    /// </summary>
    /// <remarks>
    /// Do not use! Only for internal proxy generator code.
    /// </remarks>
    public class Environment_2_0_0 : ICloneable {
        /// <summary>
        /// Kilo-bytes the Lua memory may grow at most
        ///  during script execution.
        /// </summary>
        public int maxScriptMemoryGrowth = 0;
        /// <summary>
        /// Maximum amount of scripts that can be
        ///  loaded/persisted.
        /// </summary>
        public int maxAmountOfScripts = 0;
        /// <summary>
        /// Amount of scripts currently loaded
        ///  and/or persisted.
        /// </summary>
        public int amountOfScripts = 0;
        /// <summary>
        /// Maximum size in bytes of scripts or bundles.
        /// </summary>
        public int maxScriptSize = 0;
        /// <summary>
        /// Readonly. Maximum combined size in bytes of all
        ///  persisted scripts/bundles.  Can only be
        ///  changed by editing the source code.
        /// </summary>
        public int maxAllScriptSize = 0;
        /// <summary>
        /// Combined size in bytes of all persisted
        ///  scripts/bundles.
        /// </summary>
        public int allScriptSize = 0;
        /// <summary>
        /// Readonly. Maximum number of bytes of
        ///  asynchronous output. Can only be changed
        ///  by editing the source code.
        /// </summary>
        public int outputBufferSize = 0;
        /// <summary>
        /// Interval in seconds in which the lua scripting
        ///  service is restarted. A value of 0 turns off
        ///  periodic restarts.
        /// </summary>
        public int restartInterval = 0;
        /// <summary>
        /// Seconds to wait for autostart scripts to finish
        /// after a system restart before the web UI is
        /// enabled. A value of 0 disables delayed web UI start
        /// after system restarts.
        /// </summary>
        public int autoStartDelay = 0;
        public Environment_2_0_0() { }
        #region ICloneable implementation
        public object Clone() {
            return new Environment_2_0_0() {
                maxScriptMemoryGrowth = this.maxScriptMemoryGrowth,
                maxAmountOfScripts = this.maxAmountOfScripts,
                amountOfScripts = this.amountOfScripts,
                maxScriptSize = this.maxScriptSize,
                maxAllScriptSize = this.maxAllScriptSize,
                allScriptSize = this.allScriptSize,
                outputBufferSize = this.outputBufferSize,
                restartInterval = this.restartInterval,
                autoStartDelay = this.autoStartDelay,
            };
        }
        #endregion
        #region JSON encoder/decoder
        public LightJson.JsonObject Encode() {
            return new LightJson.JsonObject() {
                ["maxScriptMemoryGrowth"] = this.maxScriptMemoryGrowth,
                ["maxAmountOfScripts"] = this.maxAmountOfScripts,
                ["amountOfScripts"] = this.amountOfScripts,
                ["maxScriptSize"] = this.maxScriptSize,
                ["maxAllScriptSize"] = this.maxAllScriptSize,
                ["allScriptSize"] = this.allScriptSize,
                ["outputBufferSize"] = this.outputBufferSize,
                ["restartInterval"] = this.restartInterval,
                ["autoStartDelay"] = this.autoStartDelay,
            };
        }
        public static Environment_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new Environment_2_0_0() {
                maxScriptMemoryGrowth = (int)json["maxScriptMemoryGrowth"],
                maxAmountOfScripts = (int)json["maxAmountOfScripts"],
                amountOfScripts = (int)json["amountOfScripts"],
                maxScriptSize = (int)json["maxScriptSize"],
                maxAllScriptSize = (int)json["maxAllScriptSize"],
                allScriptSize = (int)json["allScriptSize"],
                outputBufferSize = (int)json["outputBufferSize"],
                restartInterval = (int)json["restartInterval"],
                autoStartDelay = (int)json["autoStartDelay"],
            };
        }
        #endregion
    }
}
