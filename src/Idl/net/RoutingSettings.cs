/*
 * Holds the IPv4 and IPv6 routing settings and converts them to and from a JSON object keyed
 * "ipv4" and "ipv6", handing each half to IpRoutingSettings for its own encoding and decoding.
 */
using System;
using LightJson;
using Com.Jalsarix.Idl;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// routing settings
    /// </summary>
    public class RoutingSettings : ICloneable
    {
        /// <summary>
        /// ipv4 routing settings
        /// </summary>
        public IpRoutingSettings ipv4 = new IpRoutingSettings();

        /// <summary>
        /// ipv6 routing settings
        /// </summary>
        public IpRoutingSettings ipv6 = new IpRoutingSettings();

        /// <summary>
        /// The copy receives the existing ipv4 and ipv6 values as they are, without calling Clone
        /// on them.
        /// </summary>
        public object Clone() {
            object result = new RoutingSettings() {
                ipv4 = ipv4,
                ipv6 = ipv6,
            };
            return result;
        }

        /// <summary>
        /// The key names written here must match those Decode reads, so that an encoded object
        /// decodes back.
        /// </summary>
        public JsonObject Encode() {
            JsonObject json = new JsonObject();
            json["ipv4"] = this.ipv4.Encode();
            json["ipv6"] = this.ipv6.Encode();
            return json;
        }

        /// <summary>
        /// The agent is passed unchanged to both IpRoutingSettings.Decode calls, and the casts
        /// expect each key to hold a JSON object.
        /// </summary>
        public static RoutingSettings Decode(JsonObject json, Agent agent) {
            return new RoutingSettings() {
                ipv4 = IpRoutingSettings.Decode((JsonObject)json["ipv4"], agent),
                ipv6 = IpRoutingSettings.Decode((JsonObject)json["ipv6"], agent),
            };
        }
    }
}
