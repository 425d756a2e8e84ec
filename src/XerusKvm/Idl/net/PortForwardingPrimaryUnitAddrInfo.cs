/*
 * Pairs an interface name with one address string and maps the pair to and from a JSON object with
 * the keys "ifName" and "addr". PortForwardingInfo_3_0_0 uses it for both its IPv4 and its IPv6
 * address lists.
 */
using System;

using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    public class PortForwardingPrimaryUnitAddrInfo : ICloneable
    {
        
        public PortForwardingPrimaryUnitAddrInfo()
        {
        }
        
        public String ifName = "";
        public String addr = "";
        
        /// <summary>
        /// Both fields are strings, which cannot be changed in place, so this copy shares nothing
        /// mutable with the original.
        /// </summary>
        public object Clone()
        {
            return new PortForwardingPrimaryUnitAddrInfo()
            {
                ifName = ifName,
                addr = addr
            };
        }
        
        public JsonObject Encode()
        {
            JsonObject json = new JsonObject();
            json["ifName"] = ifName;
            json["addr"] = addr;
            return json;
        }
        
        public static PortForwardingPrimaryUnitAddrInfo Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new PortForwardingPrimaryUnitAddrInfo()
            {
                ifName = (String)json["ifName"],
                addr = (String)json["addr"]
            };
        }
        
    }
}
