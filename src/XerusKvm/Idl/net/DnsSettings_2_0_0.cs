/*
 * Holds DNS values to be applied and converts them to and from JSON: the server list, search
 * suffixes and IPv6 preference. It uses the same keys and layout as DnsInfo. Encode writes each
 * list as a JSON array of strings, and Decode builds a new List from each array.
 */
using Com.Jalsarix.XerusKvm.Idl.idl;
using System.Collections.Generic;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
using System.Linq;
using Com.Jalsarix.XerusKvm.Idl;
using System.Collections.Concurrent;
using System;

namespace Com.Jalsarix.XerusKvm.Idl.net
{

    /**
     * @brief Setting values of DNS.
     */ 
       
    public class DnsSettings_2_0_0 : ICloneable
    {
        /// <summary>
        /// Encode walks the list in order, so the order here is the order sent.
        /// </summary>
        public IEnumerable<string> serverAddrs = new List<string>();              ///< DNS server IP addresses.

        public IEnumerable<string> searchSuffixes = new List<string>();            ///< Hostname suffixes to be searched for.

        public bool resolverPrefersIPv6 = false;  ///< @c true if the resolver client prefers IPv6.


        public DnsSettings_2_0_0() {

        }

        /// <summary>
        /// The lists are shared with the original, so the copy does not own separate lists.
        /// </summary>
        public object Clone() {
            return new Com.Jalsarix.XerusKvm.Idl.net.DnsSettings_2_0_0 { serverAddrs = serverAddrs, searchSuffixes = searchSuffixes, resolverPrefersIPv6 = resolverPrefersIPv6};
        }

        public JsonObject Encode() {
            return new JsonObject {
                {"serverAddrs", new JsonArray(from _value in serverAddrs select (JsonValue) _value)},
                {"searchSuffixes", new JsonArray(from _value in searchSuffixes select (JsonValue) _value)},
                {"resolverPrefersIPv6", resolverPrefersIPv6}
            };
        }

        /// <summary>
        /// An empty JSON array gives an empty list, and element order is kept.
        /// </summary>
        public static DnsSettings_2_0_0 Decode(JsonObject json, Agent agent) {
            return new DnsSettings_2_0_0
            {
                serverAddrs = (new List<string>(from _value in json["serverAddrs"].AsJsonArray select (string)_value)),
                searchSuffixes = (new List<string>(from _value in json["searchSuffixes"].AsJsonArray select (string)_value)),
                resolverPrefersIPv6 = ((bool)json["resolverPrefersIPv6"])
            };
        }

        
    }
}
