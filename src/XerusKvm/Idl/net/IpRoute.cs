/*
 * Describes one routing table entry and converts it to and from JSON: a destination network with
 * its prefix, the next hop address and the outgoing interface. The destination is written and read
 * as a nested object through IpAddrCidr's Encode and Decode.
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
     * @brief Information about an IP route.
     */ 
       
    public class IpRoute : ICloneable
    {
        public IpAddrCidr destNetAddrCidr = new IpAddrCidr();                 ///< Destination network.

        /// <summary>
        /// Kept as plain text; nothing here parses or checks the address.
        /// </summary>
        public string nextHopAddr = "";          ///< Next hop IP address.
         
        public string ifName = "";               ///< Outgoing network interface.


        public IpRoute() {

        }

        /// <summary>
        /// destNetAddrCidr is copied by reference, so the clone and the original share one
        /// IpAddrCidr object.
        /// </summary>
        public object Clone() {
            return new Com.Jalsarix.XerusKvm.Idl.net.IpRoute { destNetAddrCidr = destNetAddrCidr, nextHopAddr = nextHopAddr, ifName = ifName};
        }

        public JsonObject Encode() {
            return new JsonObject {
                {"destNetAddrCidr", destNetAddrCidr.Encode()}, 
                {"nextHopAddr", nextHopAddr},
                {"ifName", ifName}
            };
        }

        public static IpRoute Decode(JsonObject json, Agent agent) {
            return new IpRoute
            {
                destNetAddrCidr = (IpAddrCidr.Decode(json["destNetAddrCidr"].AsJsonObject, agent)),
                nextHopAddr = ((string)json["nextHopAddr"]),
                ifName = ((string)json["ifName"])
            };
        }

        
    }
}
