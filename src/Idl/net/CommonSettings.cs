/*
 * Holds the grouped DNS, routing and port-forwarding settings and converts them to and from a JSON
 * object whose keys match the field names. Encode and Decode each hand a section to that nested
 * type's own Encode or Decode, so the JSON shape of each section is defined there.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    public class CommonSettings : System.ICloneable
    {
        public DnsSettings dns = new DnsSettings();
        public RoutingSettings routing = new RoutingSettings();
        public PortForwardingSettings portForwarding = new PortForwardingSettings();

        public CommonSettings()
        {
        }

        /// <summary>
        /// Assigns the three nested fields as they stand rather than calling Clone on them.
        /// </summary>
        public System.Object Clone()
        {
            var result = new CommonSettings();
            result.dns = this.dns;
            result.routing = this.routing;
            result.portForwarding = this.portForwarding;
            return result;
        }

        public JsonObject Encode()
        {
            var result = new JsonObject();
            result["dns"] = dns.Encode();
            result["routing"] = routing.Encode();
            result["portForwarding"] = portForwarding.Encode();
            return result;
        }

        public static CommonSettings Decode(JsonObject json, Agent agent)
        {
            var result = new CommonSettings();
        // The agent is only passed on to each nested Decode; nothing else in this method uses it.
        result.dns = DnsSettings.Decode(json["dns"].AsJsonObject, agent);
        result.routing = RoutingSettings.Decode(json["routing"].AsJsonObject, agent);
        result.portForwarding = PortForwardingSettings.Decode(json["portForwarding"].AsJsonObject, agent);
            return result;
        }
    }
}
