/*
 * Holds the IPv4 and IPv6 routing settings built on IpRoutingSettings_2_0_0 and converts them to
 * and from a JSON object keyed "ipv4" and "ipv6". Each half does its own encoding and decoding.
 */
using System;
using LightJson;
using Com.Jalsarix.Idl;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// routing settings
    /// </summary>
    public class RoutingSettings_2_0_0 : ICloneable
    {
        /// <summary>
        /// ipv4 routing settings
        /// </summary>
        public IpRoutingSettings_2_0_0 ipv4 = new IpRoutingSettings_2_0_0();

        /// <summary>
        /// ipv6 routing settings
        /// </summary>
        public IpRoutingSettings_2_0_0 ipv6 = new IpRoutingSettings_2_0_0();

        /// <summary>
        /// The copy receives the existing ipv4 and ipv6 values as they are, without calling Clone
        /// on them.
        /// </summary>
        public object Clone() {
            object result = new RoutingSettings_2_0_0() {
                ipv4 = ipv4,
                ipv6 = ipv6,
            };
            return result;
        }

        /// <summary>
        /// The "ipv4" and "ipv6" keys written here must match the ones Decode reads, so that an
        /// encoded object decodes back.
        /// </summary>
        public JsonObject Encode() {
            JsonObject json = new JsonObject();
            json["ipv4"] = this.ipv4.Encode();
            json["ipv6"] = this.ipv6.Encode();
            return json;
        }

        /// <summary>
        /// The agent is passed unchanged to both IpRoutingSettings_2_0_0.Decode calls, and the
        /// casts expect each key to hold a JSON object.
        /// </summary>
        public static RoutingSettings_2_0_0 Decode(JsonObject json, Agent agent) {
            return new RoutingSettings_2_0_0() {
                ipv4 = IpRoutingSettings_2_0_0.Decode((JsonObject)json["ipv4"], agent),
                ipv6 = IpRoutingSettings_2_0_0.Decode((JsonObject)json["ipv6"], agent),
            };
        }
    }
}
