/*
 * Holds two boolean flags for a Lua script and converts them to and from a LightJson object keyed
 * by the field names. Clone copies both flags into a new instance, so the copy and the original
 * can change independently.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.luaservice
{
    public class ScriptOptions : ICloneable
    {
        public bool autoStart = false;  
        public bool autoRestart = false;   
        
        public object Clone()
        {
            return new ScriptOptions()
            {
                autoStart = this.autoStart,
                autoRestart = this.autoRestart
            };
        }
        
        public JsonObject Encode()
        {
            return new JsonObject()
            {
                ["autoStart"] = this.autoStart,
                ["autoRestart"] = this.autoRestart
            };
        }
        
        /// <summary>
        /// Reads each of the two keys by a direct cast to bool; the agent argument is not used in
        /// this method.
        /// </summary>
        public static ScriptOptions Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            return new ScriptOptions()
            {
                autoStart = (bool)json["autoStart"],
                autoRestart = (bool)json["autoRestart"]
            };
        }
    };
}
