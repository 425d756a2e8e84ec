/*
 * Describes the DNS resolver's current setup and converts it to and from JSON: its server list,
 * search suffixes and IPv6 preference. Encode turns each list into a JSON array of strings, and
 * Decode builds a fresh List from each array, keeping element order both ways.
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
     * @brief Info of DNS resolver.
     */ 
       
    public class DnsInfo : ICloneable
    {
        /// <summary>
        /// Encode and Decode keep element order, so the priority order survives a round trip.
        /// </summary>
        public IEnumerable<string> serverAddrs = new List<string>();   ///< DNS server IP addresses in descending order of priorities.


        public IEnumerable<string> searchSuffixes = new List<string>();   ///< Hostname suffixes to be searched for.

        public bool resolverPrefersIPv6 = false;  ///< @c true if the resolver client prefers IPv6.


        public DnsInfo() {

        }

        /// <summary>
        /// Both lists are shared with the original rather than copied, so a change to either
        /// underlying list shows through both objects.
        /// </summary>
        public object Clone() {
            return new Com.Jalsarix.XerusKvm.Idl.net.DnsInfo { serverAddrs = serverAddrs, searchSuffixes = searchSuffixes, resolverPrefersIPv6 = resolverPrefersIPv6};
        }

        public JsonObject Encode() {
            return new JsonObject {
                {"serverAddrs", new JsonArray(from _value in serverAddrs select (JsonValue) _value)},
                {"searchSuffixes", new JsonArray(from _value in searchSuffixes select (JsonValue) _value)},
                {"resolverPrefersIPv6", resolverPrefersIPv6}
            };
        }

        /// <summary>
        /// An empty JSON array gives an empty list.
        /// </summary>
        public static DnsInfo Decode(JsonObject json, Agent agent) {
            return new DnsInfo
            {
                serverAddrs = (new List<string>(from _value in json["serverAddrs"].AsJsonArray select (string)_value)),
                searchSuffixes = (new List<string>(from _value in json["searchSuffixes"].AsJsonArray select (string)_value)),
                resolverPrefersIPv6 = ((bool)json["resolverPrefersIPv6"])
            };
        }

        
    }
}
