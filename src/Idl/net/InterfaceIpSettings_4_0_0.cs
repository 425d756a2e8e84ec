/*
 * Holds the IP configuration for one interface and converts it to and from a JSON object keyed by
 * the field names. It covers the enabled flag, the config method, a static address with prefix and
 * gateway, a preferred DHCP hostname and a stable-privacy flag. The static address is handled by
 * IpAddrCidr's own Encode and Decode. The static and DHCP fields are both stored whatever
 * configMethod holds; nothing here chooses between them.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    public class InterfaceIpSettings_4_0_0 : System.ICloneable
    {
        public bool enabled = false;
        public IpConfigMethod configMethod = IpConfigMethod.STATIC;
        public IpAddrCidr staticAddrCidr = new IpAddrCidr();
        public string staticDefaultGatewayAddr = "";
        public string dhcpPreferredHostname = "";
        public bool stablePrivacyEnabled = false;

        public InterfaceIpSettings_4_0_0()
        {
        }

        /// <summary>
        /// Copies field by field; staticAddrCidr is assigned as it stands, not cloned.
        /// </summary>
        public System.Object Clone()
        {
            var result = new InterfaceIpSettings_4_0_0();
            result.enabled = this.enabled;
            result.configMethod = this.configMethod;
            result.staticAddrCidr = this.staticAddrCidr;
            result.staticDefaultGatewayAddr = this.staticDefaultGatewayAddr;
            result.dhcpPreferredHostname = this.dhcpPreferredHostname;
            result.stablePrivacyEnabled = this.stablePrivacyEnabled;
            return result;
        }

        public JsonObject Encode()
        {
            var result = new JsonObject();
            result["enabled"] = enabled;
            // Written as a double and read back in Decode through an int cast, so the enum's
            // underlying value round-trips unchanged.
            result["configMethod"] = (double)configMethod;
            result["staticAddrCidr"] = staticAddrCidr.Encode();
            result["staticDefaultGatewayAddr"] = staticDefaultGatewayAddr;
            result["dhcpPreferredHostname"] = dhcpPreferredHostname;
            result["stablePrivacyEnabled"] = stablePrivacyEnabled;
            return result;
        }

        public static InterfaceIpSettings_4_0_0 Decode(JsonObject json, Agent agent)
        {
            var result = new InterfaceIpSettings_4_0_0();
            result.enabled = (bool)json["enabled"];
            result.configMethod = (IpConfigMethod)(int)json["configMethod"];
        result.staticAddrCidr = IpAddrCidr.Decode(json["staticAddrCidr"].AsJsonObject, agent);
            result.staticDefaultGatewayAddr = (string)json["staticDefaultGatewayAddr"];
            result.dhcpPreferredHostname = (string)json["dhcpPreferredHostname"];
            result.stablePrivacyEnabled = (bool)json["stablePrivacyEnabled"];
            return result;
        }
    }
}
