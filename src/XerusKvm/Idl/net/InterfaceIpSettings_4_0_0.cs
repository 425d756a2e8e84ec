/*
 * Holds the settings one interface uses for a single IP family and converts them to and from JSON.
 * The same class serves both IPv4 and IPv6, with configMethod deciding which of the other fields
 * take effect. Encode sends configMethod as an integer and the static address as a nested
 * IpAddrCidr object, and Decode reads them back through the same keys.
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
     * @brief Configuration of an interface in a protocol family (IPv4 or IPv6).
     */ 
       
    public class InterfaceIpSettings_4_0_0 : ICloneable
    {
        public bool enabled = false;              ///< @c true to enable.

        public IpConfigMethod configMethod = IpConfigMethod.STATIC;           ///< Config method.
      
        public IpAddrCidr staticAddrCidr = new IpAddrCidr();            ///< Static IP address and prefix in case that Field.configMethod is "STATIC".         Ignored for the other methods.

        public string staticDefaultGatewayAddr = "";          ///< Static Default gateway IP address in case that Field.configMethod is "STATIC".         Ignored for the other methods.
        public string dhcpPreferredHostname = "";              ///< Host name to be sent to DHCP server in case that Field.configMethod is "DHCP".         Ignored for the other methods. 
                                                               //Empty string is the default.
        public bool stablePrivacyEnabled = false;              ///< @c true to enable the use of opaque, stable addresses for link local and SLAAC addresses due to 'stable privacy' scheme.         Only relevant for IPv6.

        public InterfaceIpSettings_4_0_0() {

        }

        /// <summary>
        /// staticAddrCidr is copied by reference, so the clone and the original share one
        /// IpAddrCidr, while the other fields are independent values.
        /// </summary>
        public object Clone() {
            return new Com.Jalsarix.XerusKvm.Idl.net.InterfaceIpSettings_4_0_0 { enabled = enabled, configMethod = configMethod, staticAddrCidr = staticAddrCidr, staticDefaultGatewayAddr = staticDefaultGatewayAddr, dhcpPreferredHostname = dhcpPreferredHostname, stablePrivacyEnabled = stablePrivacyEnabled};
        }

        /// <summary>
        /// Every field is written whatever configMethod is, so the static address, gateway and
        /// hostname go out even when the chosen method ignores them.
        /// </summary>
        public JsonObject Encode() {
            return new JsonObject {
                {"enabled", enabled},
                {"configMethod", (int)configMethod}, 
                {"staticAddrCidr", staticAddrCidr.Encode()},
                {"staticDefaultGatewayAddr", staticDefaultGatewayAddr},
                {"dhcpPreferredHostname", dhcpPreferredHostname},
                {"stablePrivacyEnabled", stablePrivacyEnabled}
            };
        }

        /// <summary>
        /// configMethod is cast from the integer without a range check, so a number with no named
        /// member passes through as is.
        /// </summary>
        public static InterfaceIpSettings_4_0_0 Decode(JsonObject json, Agent agent) {
            return new InterfaceIpSettings_4_0_0
            {
                enabled = ((bool)json["enabled"]),
                configMethod = ((IpConfigMethod)(int)json["configMethod"]),
                staticAddrCidr = (IpAddrCidr.Decode(json["staticAddrCidr"].AsJsonObject, agent)),
                staticDefaultGatewayAddr = ((string)json["staticDefaultGatewayAddr"]),
                dhcpPreferredHostname = ((string)json["dhcpPreferredHostname"]),
                stablePrivacyEnabled = ((bool)json["stablePrivacyEnabled"])
            };
        }

        
    }
}
