using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// IPv4,IPv6 setting info for this interface
    /// </summary>
    public class InterfaceIpSettings_2_0_0: System.ICloneable
    {
        /// <summary>
        /// Flag denoting whether the interface is enabled or not, applies to IPv4 or IPv6 settings
        /// </summary>
        public bool enabled = false;
        
        /// <summary>
        /// IP configuration method for IPv4 or IPv6 settings, can be DHCP, etc
        /// </summary>
        public IpConfigMethod configMethod = IpConfigMethod.STATIC;
        
        /// <summary>
        /// Static IPv4 or IPv6 address
        /// </summary>
        public IpAddrCidr staticAddrCidr = new IpAddrCidr();
        
        /// <summary>
        /// Preferred host name field that may be sent during DHCP negotiation. Can only be used for the IPv4 settings.
        /// </summary>
        public string dhcpPreferredHostname = "";
        
        public InterfaceIpSettings_2_0_0()
        {
        }

        public object Clone()
        {
            object result = new InterfaceIpSettings_2_0_0()
            {
                enabled = this.enabled,
                configMethod = this.configMethod,
                staticAddrCidr = this.staticAddrCidr,
                dhcpPreferredHostname = this.dhcpPreferredHostname
            };
            return result;
        }

        public JsonObject Encode()
        {
            return new JsonObject()
            {
                ["enabled"] = this.enabled,
                ["configMethod"] = (int)this.configMethod,
                ["staticAddrCidr"] = this.staticAddrCidr.Encode(),
                ["dhcpPreferredHostname"] = this.dhcpPreferredHostname
            };
        }

        public static InterfaceIpSettings_2_0_0 Decode(JsonObject json, Agent agent)
        {
            return new InterfaceIpSettings_2_0_0()
            {
                enabled = (bool)json["enabled"],
                configMethod = (IpConfigMethod)(int)json["configMethod"],
                staticAddrCidr = IpAddrCidr.Decode((JsonObject) json["staticAddrCidr"], agent),
                dhcpPreferredHostname = (string)json["dhcpPreferredHostname"]
            };
        }
    }

}
