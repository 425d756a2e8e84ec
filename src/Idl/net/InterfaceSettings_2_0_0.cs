using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// Settings of layer 3 interface
    ///          The enabled flag for the layer 3 interface is used to determine the general state of the interface.
    ///          The state of the interface may also be overridden by the settings for IPv4 or IPv6. If both are disabled
    ///          then the overall interface will also be disabled. If IPv6 or IPv4 is enabled then the interface will be
    ///          enabled as well even if the enabled flag is false.
    /// </summary>
    public class InterfaceSettings_2_0_0: System.ICloneable
    {
        /// <summary>
        /// 	  Toggles this interface on or off. The serial interface (e.g., USB Serial Adapter) and external modem
        /// 	  interface are two examples of interfaces that may be manipulated with the use of this attribute
        /// 	  (element).
        /// 	  1. They are physically "optional" interfaces that provide an "out of band" mechanism for access to the
        /// device
        /// 	  (other out of band mechanisms being RS232/485, modem, etc.) and, thus, can only be installed in the
        /// place
        /// 	  of a local accessible interface such as the standard CAT5.
        /// 	  2. PDU2 and Dominion products have a serial port connection, its also a network adapter but has its own
        /// drivers so the GUI needs a way to enable/disable that adapter.
        /// 	  3. External modem is another example for a device that is connected to a serial port.
        /// 	  Calls to set this value to false when enabled in either IPV4 config or IPV6 config shall cause the
        /// 	  device to return an error. Similarly, calls to set this value to true are ignored when both
        /// 	  IPV4 and IPV6 are disabled thereby keeping the interface disabled.
        /// </summary>
        public bool enabled = false;
        
        /// <summary>
        /// Settings for the IPv4 configuration of the network 
        /// </summary>
        public InterfaceIpSettings_2_0_0 ipv4 = new InterfaceIpSettings_2_0_0();
        
        /// <summary>
        /// Settings for the IPv6 configuration of the network 
        /// </summary>
        public InterfaceIpSettings_2_0_0 ipv6 = new InterfaceIpSettings_2_0_0();
        
        public InterfaceSettings_2_0_0()
        {
        }

        public object Clone()
        {
            object result = new InterfaceSettings_2_0_0()
            {
                enabled = this.enabled,
                ipv4 = this.ipv4,
                ipv6 = this.ipv6
            };
            return result;
        }

        public JsonObject Encode()
        {
            return new JsonObject()
            {
                ["enabled"] = this.enabled,
                ["ipv4"] = this.ipv4.Encode(),
                ["ipv6"] = this.ipv6.Encode()
            };
        }

        public static InterfaceSettings_2_0_0 Decode(JsonObject json, Agent agent)
        {
            return new InterfaceSettings_2_0_0()
            {
                enabled = (bool)json["enabled"],
                ipv4 = InterfaceIpSettings_2_0_0.Decode((JsonObject) json["ipv4"], agent),
                ipv6 = InterfaceIpSettings_2_0_0.Decode((JsonObject) json["ipv6"], agent)
            };
        }
    }

}
