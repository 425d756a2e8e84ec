/*
 * Holds one script's options: a string-to-string map of default arguments and two start flags. On
 * the wire the map is not a JSON object but an array of objects, each with a key and a value
 * member. Encode builds that array from the dictionary entries, and Decode rebuilds a dictionary
 * from it through DictionaryHelper.Create.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Jalsarix.XerusKvm.Idl.luaservice
{


    public class ScriptOptions_2_0_0 : ICloneable
    {
        public System.Collections.Generic.IDictionary<System.String, System.String> defaultArgs = new System.Collections.Generic.Dictionary<System.String, System.String>();
        public System.Boolean autoStart = false;
        public System.Boolean autoRestart = false;

        #region IStruct

        /// <summary>
        /// The clone and the original share one defaultArgs dictionary instance, so adding or
        /// removing an argument on either changes both. Only the two flags are copied by value.
        /// </summary>
        public object Clone()
        {
            return new ScriptOptions_2_0_0
            {
                defaultArgs = defaultArgs,
                autoStart = autoStart,
                autoRestart = autoRestart
            };
        }

        /// <summary>
        /// For example, a map holding a→1 encodes as defaultArgs [{"key":"a","value":"1"}]. Array
        /// order follows the dictionary's enumeration order.
        /// </summary>
        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject {
                {"defaultArgs", new LightJson.JsonArray(
                    defaultArgs.Select(_entry => (LightJson.JsonValue) new LightJson.JsonObject {
                        {"key", _entry.Key},
                        {"value", _entry.Value},
                    }))},
                {"autoStart", autoStart},
                {"autoRestart", autoRestart}
            };
        }

        /// <summary>
        /// Each element of the defaultArgs array is read through its key and value members as
        /// strings and handed to DictionaryHelper.Create as key/value pairs.
        /// </summary>
        public static ScriptOptions_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new ScriptOptions_2_0_0 {
                defaultArgs = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<System.String, System.String>(json["defaultArgs"].AsJsonArray.Select(_value => new KeyValuePair<System.String, System.String>((string) _value["key"], (string) _value["value"]))),
                autoStart = (bool) json["autoStart"],
                autoRestart = (bool) json["autoRestart"]
            };
        }

        #endregion
    }

}
