/*
 * Top-level network settings: a failover flag, the DHCP client-id mode, the shared
 * CommonSettings_3_0_0, and three string-keyed maps of interface, Ethernet and wireless settings.
 * Encode turns each map into a JSON array of key/value objects. Decode rebuilds the dictionaries
 * from such arrays through DictionaryHelper.Create, handing each value to its type's Decode along
 * with the agent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    public class Settings_6_0_0 : ICloneable
    {
        
        public Settings_6_0_0()
        {
        }
        
        public bool ethFailover = false;
        public DhcpClientIdMode dhcpClientIdMode = DhcpClientIdMode.SERIAL_NUMBER;
        public CommonSettings_3_0_0 common = new CommonSettings_3_0_0();
        public IDictionary<String, InterfaceSettings_4_0_0> ifMap = new Dictionary<String, InterfaceSettings_4_0_0>();
        public IDictionary<String, EthSettings_4_1_0> ethMap = new Dictionary<String, EthSettings_4_1_0>();
        public IDictionary<String, WlanSettings_4_0_0> wlanMap = new Dictionary<String, WlanSettings_4_0_0>();
        
        /// <summary>
        /// This is a shallow copy: the clone shares common and all three dictionaries with the
        /// original, so an entry added or removed through one shows in the other.
        /// </summary>
        public object Clone()
        {
            return new Settings_6_0_0()
            {
                ethFailover = ethFailover,
                dhcpClientIdMode = dhcpClientIdMode,
                common = common,
                ifMap = ifMap,
                ethMap = ethMap,
                wlanMap = wlanMap
            };
        }
        
        public JsonObject Encode()
        {
            JsonObject json = new JsonObject();
            json["ethFailover"] = ethFailover;
            // The enum is written as its integer value, and Decode casts that integer straight
            // back.
            json["dhcpClientIdMode"] = (Int32)dhcpClientIdMode;
            json["common"] = common.Encode();
            // A dictionary becomes an array of two-field objects. For example, ifMap {"eth0": s}
            // encodes as [{"key": "eth0", "value": s.Encode()}], and an empty map encodes as [].
            json["ifMap"] = new JsonArray(ifMap.Select(_entry => (JsonValue) new JsonObject(new List<KeyValuePair<String, JsonValue>>(){new KeyValuePair<String, JsonValue>("key", _entry.Key), new KeyValuePair<String, JsonValue>("value", _entry.Value.Encode())})));
            json["ethMap"] = new JsonArray(ethMap.Select(_entry => (JsonValue) new JsonObject(new List<KeyValuePair<String, JsonValue>>(){new KeyValuePair<String, JsonValue>("key", _entry.Key), new KeyValuePair<String, JsonValue>("value", _entry.Value.Encode())})));
            json["wlanMap"] = new JsonArray(wlanMap.Select(_entry => (JsonValue) new JsonObject(new List<KeyValuePair<String, JsonValue>>(){new KeyValuePair<String, JsonValue>("key", _entry.Key), new KeyValuePair<String, JsonValue>("value", _entry.Value.Encode())})));
            return json;
        }
        
        public static Settings_6_0_0 Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new Settings_6_0_0()
            {
                ethFailover = (bool)json["ethFailover"],
                dhcpClientIdMode = (DhcpClientIdMode)(Int32)json["dhcpClientIdMode"],
                common = CommonSettings_3_0_0.Decode((JsonObject)json["common"], agent),
                ifMap = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<String, InterfaceSettings_4_0_0>(json["ifMap"].AsJsonArray.Select(_value => new KeyValuePair<String, InterfaceSettings_4_0_0>((String)_value["key"], InterfaceSettings_4_0_0.Decode((JsonObject)_value["value"], agent)))),
                ethMap = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<String, EthSettings_4_1_0>(json["ethMap"].AsJsonArray.Select(_value => new KeyValuePair<String, EthSettings_4_1_0>((String)_value["key"], EthSettings_4_1_0.Decode((JsonObject)_value["value"], agent)))),
                wlanMap = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<String, WlanSettings_4_0_0>(json["wlanMap"].AsJsonArray.Select(_value => new KeyValuePair<String, WlanSettings_4_0_0>((String)_value["key"], WlanSettings_4_0_0.Decode((JsonObject)_value["value"], agent))))
            };
        }
        
    }
}
