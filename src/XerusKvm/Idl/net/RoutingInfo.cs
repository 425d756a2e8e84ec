/*
 * Holds the main routing table as separate IPv4 and IPv6 route lists and converts it to and from
 * JSON. Encode asks every IpRoute to encode itself into an array element. Decode rebuilds each
 * list by passing every array element, with the agent, to IpRoute.Decode.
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
     * @brief Info of routing table (not policy routing tables)
     */ 
    public class RoutingInfo : ICloneable
    {
        public IEnumerable<IpRoute> ipv4Routes = new List<IpRoute>();            ///< IPv4 routes.

        public IEnumerable<IpRoute> ipv6Routes = new List<IpRoute>();            ///< IPv6 routes.


        public RoutingInfo() {

        }

        /// <summary>
        /// The route lists are shared, not copied, so the clone and the original see the same
        /// IpRoute objects.
        /// </summary>
        public object Clone() {
            return new Com.Jalsarix.XerusKvm.Idl.net.RoutingInfo { ipv4Routes = ipv4Routes, ipv6Routes = ipv6Routes};
        }

        public JsonObject Encode() {
            return new JsonObject {
                {"ipv4Routes", new JsonArray(from _value in ipv4Routes select (JsonValue) _value.Encode())},
                {"ipv6Routes", new JsonArray(from _value in ipv6Routes select (JsonValue) _value.Encode())}
            };
        }

        /// <summary>
        /// An empty array yields an empty list, and routes keep the order in which they were sent.
        /// </summary>
        public static RoutingInfo Decode(JsonObject json, Agent agent) {
            return new RoutingInfo
            {
                ipv4Routes = (new List<IpRoute>(from _value in json["ipv4Routes"].AsJsonArray select IpRoute.Decode(_value.AsJsonObject, agent))),
                ipv6Routes = (new List<IpRoute>(from _value in json["ipv6Routes"].AsJsonArray select IpRoute.Decode(_value.AsJsonObject, agent)))
            };
        }

        
    }
}
