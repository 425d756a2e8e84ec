/*
 * Groups the DNS, routing and port-forwarding settings and converts them to and from one JSON
 * object with the keys "dns", "routing" and "portForwarding". Encode and Decode hand each part to
 * that type's own Encode and Decode, passing the agent through, so those types decide the shape of
 * the nested JSON.
 */
using System;

using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    public class CommonSettings_3_0_0 : ICloneable
    {
        
        public CommonSettings_3_0_0()
        {
        }
        
        public DnsSettings_2_0_0 dns = new DnsSettings_2_0_0();
        public RoutingSettings_3_0_0 routing = new RoutingSettings_3_0_0();
        public PortForwardingSettings_3_0_0 portForwarding = new PortForwardingSettings_3_0_0();
        
        /// <summary>
        /// This is a shallow copy: the clone points at the same three nested settings objects, so
        /// changing a nested field through either one changes both.
        /// </summary>
        public object Clone()
        {
            return new CommonSettings_3_0_0()
            {
                dns = dns,
                routing = routing,
                portForwarding = portForwarding
            };
        }
        
        public JsonObject Encode()
        {
            JsonObject json = new JsonObject();
            json["dns"] = dns.Encode();
            json["routing"] = routing.Encode();
            json["portForwarding"] = portForwarding.Encode();
            return json;
        }
        
        /// <summary>
        /// Each of the three keys must hold a JSON object, since its value is cast to JsonObject
        /// before being decoded.
        /// </summary>
        public static CommonSettings_3_0_0 Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new CommonSettings_3_0_0()
            {
                dns = DnsSettings_2_0_0.Decode((JsonObject)json["dns"], agent),
                routing = RoutingSettings_3_0_0.Decode((JsonObject)json["routing"], agent),
                portForwarding = PortForwardingSettings_3_0_0.Decode((JsonObject)json["portForwarding"], agent)
            };
        }
        
    }
}
