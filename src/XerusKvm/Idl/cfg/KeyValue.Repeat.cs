/*
 * A single string key paired with a string value, mapped to and from a JSON object with the keys
 * "key" and "value". Cfg_1_0_1.setValues encodes a list of these as its request argument.
 */
using System;

using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.cfg
{
    public class KeyValue : ICloneable
    {
        
        public KeyValue()
        {
        }
        
        public String key = "";
        public String value = "";
        
        /// <summary>
        /// Both fields are strings that cannot be changed in place, so the copy is fully
        /// independent.
        /// </summary>
        public object Clone()
        {
            return new KeyValue()
            {
                key = key,
                value = value
            };
        }
        
        public JsonObject Encode()
        {
            JsonObject json = new JsonObject();
            json["key"] = key;
            json["value"] = value;
            return json;
        }
        
        public static KeyValue Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new KeyValue()
            {
                key = (String)json["key"],
                value = (String)json["value"]
            };
        }
        
    }
}
