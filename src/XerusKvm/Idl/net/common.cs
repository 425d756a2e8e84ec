/*
 * Value objects for network state that copy themselves and convert to and from JSON by hand.
 * WlanInfo maps its flat fields one-to-one onto JSON keys and stores its enum as an integer.
 * CommonInfo_2_0_0 nests three other value objects and delegates to their own Encode and Decode.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    public class WlanInfo : System.ICloneable
    {
        public bool associated = false;

        public string ssid = "";

        public string bssid = "";

        public int channel = 0;

        /// <summary>
        /// Encoded as its Int32 value; Decode casts the integer back without checking that it is a
        /// defined WlanChannelWidth member, so an unknown number stays as an undefined enum value.
        /// </summary>
        public WlanChannelWidth channelWidth = WlanChannelWidth.CHANNEL_WIDTH_UNKNOWN;

        /// <summary>
        /// All fields are value types or immutable strings, so this member-wise copy is fully
        /// independent of the original.
        /// </summary>
        public object Clone()
        {
            return new WlanInfo()
            {
                associated = associated,
                ssid = ssid,
                bssid = bssid,
                channel = channel,
                channelWidth = channelWidth
            };
        }

        public JsonObject Encode()
        {
            return new JsonObject()
            {
                {"associated", (JsonValue)associated},
                {"ssid", (JsonValue)ssid},
                {"bssid", (JsonValue)bssid},
                {"channel", (JsonValue)channel},
                {"channelWidth", (JsonValue)((Int32)channelWidth)}
            };
        }

        /// <summary>
        /// Reads exactly the five keys that Encode writes, so Decode of an Encode result reproduces
        /// the same field values.
        /// </summary>
        public static WlanInfo Decode(JsonObject json, Agent agent)
        {
            return new WlanInfo()
            {
                associated = (bool)(json["associated"]),
                ssid = (string)(json["ssid"]),
                bssid = (string)(json["bssid"]),
                channel = (Int32)(json["channel"]),
                channelWidth = (WlanChannelWidth)((Int32)(json["channelWidth"]))
            };
        }
    }

    public class CommonInfo_2_0_0 : System.ICloneable
    {
        public DnsInfo dns = new DnsInfo();

        public RoutingInfo routing = new RoutingInfo();

        public PortForwardingInfo_3_0_0 portForwarding = new PortForwardingInfo_3_0_0();

        /// <summary>
        /// Copies only references: the clone shares its DnsInfo, RoutingInfo and
        /// PortForwardingInfo_3_0_0 instances with the original, so a change to a nested field
        /// through one shows through the other.
        /// </summary>
        public object Clone()
        {
            return new CommonInfo_2_0_0()
            {
                dns = dns,
                routing = routing,
                portForwarding = portForwarding
            };
        }

        public JsonObject Encode()
        {
            return new JsonObject()
            {
                {"dns", dns.Encode()},
                {"routing", routing.Encode()},
                {"portForwarding", portForwarding.Encode()}
            };
        }

        /// <summary>
        /// Each nested member is cast to JsonObject and decoded by its own type, with the agent
        /// passed down.
        /// </summary>
        public static CommonInfo_2_0_0 Decode(JsonObject json, Agent agent)
        {
            return new CommonInfo_2_0_0()
            {
                dns = DnsInfo.Decode((JsonObject)(json["dns"]), agent),
                routing = RoutingInfo.Decode((JsonObject)(json["routing"]), agent),
                portForwarding = PortForwardingInfo_3_0_0.Decode((JsonObject)(json["portForwarding"]), agent)
            };
        }
    }
}
