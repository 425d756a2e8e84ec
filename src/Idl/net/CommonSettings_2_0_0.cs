/*
 * Holds the gateway's DNS, routing and port-forwarding settings as one object and converts it to
 * and from a LightJson object keyed "dns", "routing" and "portForwarding". Encode and Decode hand
 * each section to that section type's own Encode or Decode.
 */
using System;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    public class CommonSettings_2_0_0 : ICloneable {
        /// <summary>
        /// DNS settings; starts as a default object, so Encode has a section to encode unless null
        /// is assigned.
        /// </summary>
        public DnsSettings_2_0_0 dns = new DnsSettings_2_0_0();
        /// <summary>
        /// Common routing settings of the gateway
        /// </summary>
        public RoutingSettings_2_0_0 routing = new RoutingSettings_2_0_0();
        /// <summary>
        /// The configuration of the port forwarding between LAN and WLAN
        /// </summary>
        public PortForwardingSettings_2_0_0 portForwarding = new PortForwardingSettings_2_0_0();
    
        public CommonSettings_2_0_0()  {
    
        }
    
        /// <summary>
        /// Copies only the three references, so the clone and the original share the same section
        /// objects, and edits to one's dns show in the other.
        /// </summary>
        public object Clone() {
            CommonSettings_2_0_0 newObj = new CommonSettings_2_0_0();
            newObj.dns = this.dns;
            newObj.routing = this.routing;
            newObj.portForwarding = this.portForwarding;
            return newObj;
        }

        public LightJson.JsonObject Encode() {
            LightJson.JsonObject json = new LightJson.JsonObject();
            json["dns"] = dns.Encode();
            json["routing"] = routing.Encode();
            json["portForwarding"] = portForwarding.Encode();
            return json;
        }

        /// <summary>
        /// Each key must hold a JSON object for the casts, and the agent is passed unchanged to
        /// every section's Decode.
        /// </summary>
        public static CommonSettings_2_0_0 Decode(LightJson.JsonObject json, Agent agent) {
            CommonSettings_2_0_0 obj = new CommonSettings_2_0_0();
            obj.dns = DnsSettings_2_0_0.Decode((LightJson.JsonObject)json["dns"], agent);
            obj.routing = RoutingSettings_2_0_0.Decode((LightJson.JsonObject)json["routing"], agent);
            obj.portForwarding = PortForwardingSettings_2_0_0.Decode((LightJson.JsonObject)json["portForwarding"], agent);
            return obj;
        }

    } // end class CommonSettings_2_0_0
} // end namespace Com.Jalsarix.Idl.net
