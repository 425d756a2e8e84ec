/*
 * Bundles the IPv4 and IPv6 routing settings, each an IpRoutingSettings_3_0_0, and converts them
 * to and from JSON as two nested objects under ipv4 and ipv6. Each part is handed to
 * IpRoutingSettings_3_0_0's own Encode or Decode.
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
     * @brief IPv4/IPv6 routing settings
     */ 
       
    public class RoutingSettings_3_0_0 : ICloneable
    {
        public IpRoutingSettings_3_0_0 ipv4 = new IpRoutingSettings_3_0_0();

        public IpRoutingSettings_3_0_0 ipv6 = new IpRoutingSettings_3_0_0();


        public RoutingSettings_3_0_0() {

        }

        public object Clone() {
            // Both parts are copied by reference, so the clone and the original share the same two
            // settings objects.
            return new Com.Jalsarix.XerusKvm.Idl.net.RoutingSettings_3_0_0 { ipv4 = ipv4, ipv6 = ipv6};
        }

        public JsonObject Encode() {
            return new JsonObject {
                {"ipv4", ipv4.Encode()},
                {"ipv6", ipv6.Encode()}
            };
        }

        public static RoutingSettings_3_0_0 Decode(JsonObject json, Agent agent) {
            return new RoutingSettings_3_0_0
            {
                ipv4 = (IpRoutingSettings_3_0_0.Decode(json["ipv4"].AsJsonObject, agent)),
                ipv6 = (IpRoutingSettings_3_0_0.Decode(json["ipv6"].AsJsonObject, agent))
            };
        }

        
    }
}
