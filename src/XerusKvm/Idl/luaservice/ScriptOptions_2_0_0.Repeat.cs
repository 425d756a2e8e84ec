/*
 * Carries the start options for a script, a string-to-string map of default arguments plus two
 * flags, and converts them to and from JSON. In JSON the map is an array of objects with key and
 * value members rather than a JSON object, and Decode rebuilds the dictionary from that array
 * through DictionaryHelper.Create.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.Util;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.luaservice {
    public class ScriptOptions_2_0_0 : ICloneable {
        /// <summary>
        /// Starts empty so that Encode works on a new instance, because Select throws if this field
        /// is null.
        /// </summary>
        public IDictionary<string, string> defaultArgs = new Dictionary<string, string>();
        public bool autoStart;
        public bool autoRestart;
        /// <summary>
        /// This is a shallow copy: the clone shares the same defaultArgs dictionary, so an entry
        /// added or removed through either object shows in both.
        /// </summary>
        public object Clone() {
            return new ScriptOptions_2_0_0 {
                defaultArgs = defaultArgs,
                autoStart = autoStart,
                autoRestart = autoRestart
            };
        }
        public LightJson.JsonObject Encode() {
            // Each dictionary entry becomes its own object, so a map holding a to 1 and b to 2 is
            // sent as [{"key":"a","value":"1"},{"key":"b","value":"2"}].
            return new LightJson.JsonObject {
                ["defaultArgs"] = new LightJson.JsonArray(defaultArgs.Select(_entry => (LightJson.JsonValue)new LightJson.JsonObject {
                    ["key"] = _entry.Key,
                    ["value"] = _entry.Value
                })),
                ["autoStart"] = autoStart,
                ["autoRestart"] = autoRestart
            };
        }
        public static ScriptOptions_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
            return new ScriptOptions_2_0_0 {
                defaultArgs = DictionaryHelper.Create<string, string>(json["defaultArgs"].AsJsonArray.Select(_value => new KeyValuePair<string, string>((string)_value["key"], (string)_value["value"]))),
                autoStart = (bool)json["autoStart"],
                autoRestart = (bool)json["autoRestart"]
            };
        }
    }
}
