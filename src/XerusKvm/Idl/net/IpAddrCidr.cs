/*
 * Pairs an IPv4 or IPv6 address string with its prefix length and converts the pair to and from a
 * JSON object under the keys addr and prefixLen. For example, a prefixLen of 24 means the first 24
 * bits of addr name the network.
 */
using Com.Jalsarix.XerusKvm.Idl.idl;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
using Com.Jalsarix.XerusKvm.Idl;
using System.Collections.Concurrent;
using System;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    /**
     * @brief IP (v4 or v6) address and its prefix.
     */ 
       
    public class IpAddrCidr : ICloneable
    {
        public string addr = "";                 ///< IPv4 or IPv6 address.

        public int prefixLen = 0;                 ///< IPv4 or IPv6 prefix length.

        public IpAddrCidr() {

        }

        /// <summary>
        /// Both fields are immutable values, so the clone is fully independent of the original.
        /// </summary>
        public object Clone() {
            return new Com.Jalsarix.XerusKvm.Idl.net.IpAddrCidr { addr = addr, prefixLen = prefixLen};
        }

        public JsonObject Encode() {
            return new JsonObject {
                {"addr", addr},
                {"prefixLen", prefixLen}
            };
        }

        public static IpAddrCidr Decode(JsonObject json, Agent agent) {
            return new IpAddrCidr
            {
                addr = ((string)json["addr"]),
                prefixLen = ((int)json["prefixLen"])
            };
        }

        
    }
}
