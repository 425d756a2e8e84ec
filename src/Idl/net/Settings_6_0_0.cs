/*
 * Groups common network settings with three string-keyed maps of per-interface, Ethernet and WLAN
 * settings, and converts the whole to and from JSON. Encode writes each map as an array of
 * key/value objects and hands each value to its own Encode. Decode reverses this, rebuilding each
 * dictionary from those pairs and passing the agent down to every nested Decode. Clone copies
 * references only.
 */
namespace Com.Jalsarix.Idl.net {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    public class Settings_6_0_0 : System.ICloneable {
        public Com.Jalsarix.Idl.net.CommonSettings_3_0_0 common = new Com.Jalsarix.Idl.net.CommonSettings_3_0_0();
        public System.Collections.Generic.IDictionary<string, Com.Jalsarix.Idl.net.InterfaceSettings_4_0_0> ifMap = new System.Collections.Generic.Dictionary<string, Com.Jalsarix.Idl.net.InterfaceSettings_4_0_0>();
        public System.Collections.Generic.IDictionary<string, Com.Jalsarix.Idl.net.EthSettings_4_0_0> ethMap = new System.Collections.Generic.Dictionary<string, Com.Jalsarix.Idl.net.EthSettings_4_0_0>();
        public System.Collections.Generic.IDictionary<string, Com.Jalsarix.Idl.net.WlanSettings_4_0_0> wlanMap = new System.Collections.Generic.Dictionary<string, Com.Jalsarix.Idl.net.WlanSettings_4_0_0>();
        /// <summary>
        /// A new instance starts with an empty common settings object and three empty dictionaries
        /// rather than null, so Encode works on it directly.
        /// </summary>
        public Settings_6_0_0() {}
        public object Clone() {
            // This is a shallow copy: the clone shares the same common object and the same three
            // dictionaries, so editing an entry through either instance affects both.
            object _clone = new Com.Jalsarix.Idl.net.Settings_6_0_0() { common = this.common,ifMap = this.ifMap,ethMap = this.ethMap,wlanMap = this.wlanMap };
            return _clone;
        }
        public LightJson.JsonObject Encode() {
            // Each map becomes an array in the dictionary's enumeration order, so ifMap {"eth0":
            // s} turns into [{"key":"eth0","value":s.Encode()}] instead of a JSON object keyed by
            // name.
            return new LightJson.JsonObject() {{"common",(LightJson.JsonValue)this.common.Encode()},{"ifMap",(LightJson.JsonValue)(new global::LightJson.JsonArray(from _entry in this.ifMap select ((LightJson.JsonValue)(new global::LightJson.JsonObject(new List<KeyValuePair<string, LightJson.JsonValue>>{new KeyValuePair<string, LightJson.JsonValue>("key", (LightJson.JsonValue)(_entry.Key)), new KeyValuePair<string, LightJson.JsonValue>("value", (LightJson.JsonValue)(_entry.Value.Encode()))}))) ))},{"ethMap",(LightJson.JsonValue)(new global::LightJson.JsonArray(from _entry in this.ethMap select ((LightJson.JsonValue)(new global::LightJson.JsonObject(new List<KeyValuePair<string, LightJson.JsonValue>>{new KeyValuePair<string, LightJson.JsonValue>("key", (LightJson.JsonValue)(_entry.Key)), new KeyValuePair<string, LightJson.JsonValue>("value", (LightJson.JsonValue)(_entry.Value.Encode()))}))) ))},{"wlanMap",(LightJson.JsonValue)(new global::LightJson.JsonArray(from _entry in this.wlanMap select ((LightJson.JsonValue)(new global::LightJson.JsonObject(new List<KeyValuePair<string, LightJson.JsonValue>>{new KeyValuePair<string, LightJson.JsonValue>("key", (LightJson.JsonValue)(_entry.Key)), new KeyValuePair<string, LightJson.JsonValue>("value", (LightJson.JsonValue)(_entry.Value.Encode()))}))) ))}};
        }
        public static Com.Jalsarix.Idl.net.Settings_6_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            // Expects the common, ifMap, ethMap and wlanMap keys and the key/value array layout
            // that Encode produces. Each entry's key is cast to string, and its value object is
            // handed to the matching settings type's Decode.
            return new Com.Jalsarix.Idl.net.Settings_6_0_0() { common = Com.Jalsarix.Idl.net.CommonSettings_3_0_0.Decode((LightJson.JsonObject)json["common"], agent),ifMap = Com.Jalsarix.Util.DictionaryHelper.Create<string, Com.Jalsarix.Idl.net.InterfaceSettings_4_0_0>(from _value in json["ifMap"].AsJsonArray select new KeyValuePair<string, Com.Jalsarix.Idl.net.InterfaceSettings_4_0_0>((string)_value["key"], Com.Jalsarix.Idl.net.InterfaceSettings_4_0_0.Decode((LightJson.JsonObject)_value["value"], agent))),ethMap = Com.Jalsarix.Util.DictionaryHelper.Create<string, Com.Jalsarix.Idl.net.EthSettings_4_0_0>(from _value in json["ethMap"].AsJsonArray select new KeyValuePair<string, Com.Jalsarix.Idl.net.EthSettings_4_0_0>((string)_value["key"], Com.Jalsarix.Idl.net.EthSettings_4_0_0.Decode((LightJson.JsonObject)_value["value"], agent))),wlanMap = Com.Jalsarix.Util.DictionaryHelper.Create<string, Com.Jalsarix.Idl.net.WlanSettings_4_0_0>(from _value in json["wlanMap"].AsJsonArray select new KeyValuePair<string, Com.Jalsarix.Idl.net.WlanSettings_4_0_0>((string)_value["key"], Com.Jalsarix.Idl.net.WlanSettings_4_0_0.Decode((LightJson.JsonObject)_value["value"], agent))) };
        }
    }
}
