/*
 * Holds one network interface's IP settings and converts them to and from LightJson objects.
 * Encode writes four fixed keys, storing the config method as an integer and nesting the address's
 * own encoding. Decode reads those same keys back and hands the agent to the address decoder.
 */
using Com.Jalsarix.JsonRpc;

using LightJson;

using System;


namespace Com.Jalsarix.Idl.net {
    public class InterfaceIpSettings:ICloneable {

    public bool enabled = false;
    /// <summary>
    /// Both the static address and the DHCP hostname are kept and encoded whatever method is
    /// chosen.
    /// </summary>
    public IpConfigMethod configMethod = IpConfigMethod.STATIC;
    public IpAddrCidr staticAddrCidr = new IpAddrCidr();
    public string dhcpPreferredHostname = "";
    
        public InterfaceIpSettings() {
        }
        public object Clone() {
            // staticAddrCidr is assigned directly rather than cloned.
            object result = new InterfaceIpSettings
            {
                            enabled = this.enabled, 
                            configMethod = this.configMethod, 
                            staticAddrCidr = this.staticAddrCidr, 
                            dhcpPreferredHostname = this.dhcpPreferredHostname
            };
            return result;
        }
        public JsonObject Encode() {
            return new JsonObject()
             { 
                                {"enabled", this.enabled},
                                {"configMethod", (int) this.configMethod},
                                {"staticAddrCidr", this.staticAddrCidr.Encode()},
                                {"dhcpPreferredHostname", this.dhcpPreferredHostname}
            };
        }
        /// <summary>
        /// Reads the keys Encode writes, so both must keep matching key names.
        /// </summary>
        public static InterfaceIpSettings Decode (JsonObject json, Agent agent) {
            return new InterfaceIpSettings
            {
                            enabled = (bool) json["enabled"],
                            configMethod = (IpConfigMethod) (int) json["configMethod"],
			    staticAddrCidr = IpAddrCidr.Decode((JsonObject) json["staticAddrCidr"], agent),
                            dhcpPreferredHostname = (string) json["dhcpPreferredHostname"]
            };
        }
    }
}
