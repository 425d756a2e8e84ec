/*
 * Holds one device's port-forwarding state and converts it to and from a JSON object whose keys
 * match the field names. Encode writes the scalar fields directly and turns the IPv4 and IPv6
 * address lists into JSON arrays by calling Encode on each PortForwardingPrimaryUnitAddrInfo.
 * Decode reads the same keys back and rebuilds those lists through
 * PortForwardingPrimaryUnitAddrInfo.Decode, passing the agent along. Because both methods use the
 * same key strings, an encoded object decodes to equal field values.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    public class PortForwardingInfo_3_0_0 : ICloneable
    {
        
        public PortForwardingInfo_3_0_0()
        {
        }
        
        public bool enabled = false;
        public bool nodeIndexValid = false;
        public Int32 nodeIndex = 0;
        public bool expansionUnitConnected = false;
        public String primaryUnitDownstreamIfName = "";
        public IEnumerable<PortForwardingPrimaryUnitAddrInfo> primaryUnitIPv4AddrInfos = new List<PortForwardingPrimaryUnitAddrInfo>();
        public IEnumerable<PortForwardingPrimaryUnitAddrInfo> primaryUnitIPv6AddrInfos = new List<PortForwardingPrimaryUnitAddrInfo>();
        public String linkLocalIPv6Address = "";
        
        /// <summary>
        /// The copy is field by field, so the clone and the original hold the same two list
        /// objects. Adding to a list through one is visible through the other, while the strings
        /// and value fields are independent.
        /// </summary>
        public object Clone()
        {
            return new PortForwardingInfo_3_0_0()
            {
                enabled = enabled,
                nodeIndexValid = nodeIndexValid,
                nodeIndex = nodeIndex,
                expansionUnitConnected = expansionUnitConnected,
                primaryUnitDownstreamIfName = primaryUnitDownstreamIfName,
                primaryUnitIPv4AddrInfos = primaryUnitIPv4AddrInfos,
                primaryUnitIPv6AddrInfos = primaryUnitIPv6AddrInfos,
                linkLocalIPv6Address = linkLocalIPv6Address
            };
        }
        
        public JsonObject Encode()
        {
            JsonObject json = new JsonObject();
            json["enabled"] = enabled;
            json["nodeIndexValid"] = nodeIndexValid;
            json["nodeIndex"] = nodeIndex;
            json["expansionUnitConnected"] = expansionUnitConnected;
            json["primaryUnitDownstreamIfName"] = primaryUnitDownstreamIfName;
            // An empty list becomes an empty JSON array rather than a missing key, so Decode still
            // finds the array.
            json["primaryUnitIPv4AddrInfos"] = new JsonArray(primaryUnitIPv4AddrInfos.Select(_value => (JsonValue)_value.Encode()));
            json["primaryUnitIPv6AddrInfos"] = new JsonArray(primaryUnitIPv6AddrInfos.Select(_value => (JsonValue)_value.Encode()));
            json["linkLocalIPv6Address"] = linkLocalIPv6Address;
            return json;
        }
        
        /// <summary>
        /// The agent is not read here; it is only handed down to the nested address decoders. Each
        /// list is copied into a new List, so the result does not hold on to the JSON array.
        /// </summary>
        public static PortForwardingInfo_3_0_0 Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new PortForwardingInfo_3_0_0()
            {
                enabled = (bool)json["enabled"],
                nodeIndexValid = (bool)json["nodeIndexValid"],
                nodeIndex = (Int32)json["nodeIndex"],
                expansionUnitConnected = (bool)json["expansionUnitConnected"],
                primaryUnitDownstreamIfName = (String)json["primaryUnitDownstreamIfName"],
                primaryUnitIPv4AddrInfos = new List<PortForwardingPrimaryUnitAddrInfo>(json["primaryUnitIPv4AddrInfos"].AsJsonArray.Select(_value => PortForwardingPrimaryUnitAddrInfo.Decode((JsonObject)_value, agent))),
                primaryUnitIPv6AddrInfos = new List<PortForwardingPrimaryUnitAddrInfo>(json["primaryUnitIPv6AddrInfos"].AsJsonArray.Select(_value => PortForwardingPrimaryUnitAddrInfo.Decode((JsonObject)_value, agent))),
                linkLocalIPv6Address = (String)json["linkLocalIPv6Address"]
            };
        }
        
    }
}
