/*
 * Holds a device's network settings as plain objects with public fields, and converts each one to
 * a JSON object and back with matching Encode and Decode methods. Settings_6_0_0 is the root of
 * the tree. It encodes its own scalar fields directly and hands the rest to CommonSettings_3_0_0,
 * which in turn calls the Encode of its DNS, routing and port-forwarding objects. Each dictionary
 * is written as an array of key/value objects. Decode walks the same tree and passes the agent
 * down to every nested decoder. Clone copies each field into a new instance, so nested objects and
 * collections are shared between the clone and its source rather than duplicated.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
/// <summary>
/// Port-forwarding state; the parameterless constructor leaves it disabled, with empty strings and
/// empty address lists.
/// </summary>
public class PortForwardingInfo_3_0_0 : ICloneable
{
   public bool enabled = false;
   public bool nodeIndexValid = false;
   public int nodeIndex = 0;
   public bool expansionUnitConnected = false;
   public string primaryUnitDownstreamIfName = "";
   /// <summary>
   /// Starts as an empty list so Encode can enumerate it; a null assigned here makes the LINQ query
   /// in Encode throw.
   /// </summary>
   public IEnumerable<PortForwardingPrimaryUnitAddrInfo> primaryUnitIPv4AddrInfos = new List<PortForwardingPrimaryUnitAddrInfo>();
   public IEnumerable<PortForwardingPrimaryUnitAddrInfo> primaryUnitIPv6AddrInfos = new List<PortForwardingPrimaryUnitAddrInfo>();
   public string linkLocalIPv6Address = "";


   public PortForwardingInfo_3_0_0()
   {}

   //
   // ICloneable methods
   //
   public object Clone()
   {
       // Copies field by field; the two address lists are assigned by reference, so the clone and
       // its source share the same list objects.
       PortForwardingInfo_3_0_0 _cloneRet_ = new PortForwardingInfo_3_0_0 ();
       _cloneRet_.enabled = this.enabled;
       _cloneRet_.nodeIndexValid = this.nodeIndexValid;
       _cloneRet_.nodeIndex = this.nodeIndex;
       _cloneRet_.expansionUnitConnected = this.expansionUnitConnected;
       _cloneRet_.primaryUnitDownstreamIfName = this.primaryUnitDownstreamIfName;
       _cloneRet_.primaryUnitIPv4AddrInfos = this.primaryUnitIPv4AddrInfos;
       _cloneRet_.primaryUnitIPv6AddrInfos = this.primaryUnitIPv6AddrInfos;
       _cloneRet_.linkLocalIPv6Address = this.linkLocalIPv6Address;
       return _cloneRet_;
   }

    //
    // Codec methods
    //
    public JsonObject Encode()
    {
        return new JsonObject
        {
            { "enabled", enabled },
            { "nodeIndexValid", nodeIndexValid },
            { "nodeIndex", nodeIndex },
            { "expansionUnitConnected", expansionUnitConnected },
            { "primaryUnitDownstreamIfName", primaryUnitDownstreamIfName },
            { "primaryUnitIPv4AddrInfos", new JsonArray(
                from _value in primaryUnitIPv4AddrInfos select ((JsonValue) (_value).Encode()))
            },
            { "primaryUnitIPv6AddrInfos", new JsonArray(
                from _value in primaryUnitIPv6AddrInfos select ((JsonValue) (_value).Encode()))
            },
            { "linkLocalIPv6Address", linkLocalIPv6Address }
        };
    }

    /// <summary>
    /// Reads every field under the same keys Encode writes, so an Encode followed by a Decode gives
    /// back the same field values. Each array is decoded element by element into a fresh List.
    /// </summary>
    static public PortForwardingInfo_3_0_0 Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
    {
        return new PortForwardingInfo_3_0_0
        {
            enabled = (bool) json["enabled"],
            nodeIndexValid = (bool) json["nodeIndexValid"],
            nodeIndex = (int) json["nodeIndex"],
            expansionUnitConnected = (bool) json["expansionUnitConnected"],
            primaryUnitDownstreamIfName = (string) json["primaryUnitDownstreamIfName"],
            primaryUnitIPv4AddrInfos = new List<PortForwardingPrimaryUnitAddrInfo>(from _value in (json["primaryUnitIPv4AddrInfos"].AsJsonArray) select ((PortForwardingPrimaryUnitAddrInfo)PortForwardingPrimaryUnitAddrInfo.Decode(_value, agent))),
            primaryUnitIPv6AddrInfos = new List<PortForwardingPrimaryUnitAddrInfo>(from _value in (json["primaryUnitIPv6AddrInfos"].AsJsonArray) select ((PortForwardingPrimaryUnitAddrInfo)PortForwardingPrimaryUnitAddrInfo.Decode(_value, agent))),
            linkLocalIPv6Address = (string) json["linkLocalIPv6Address"]
        };
    }

}

/// <summary>
/// One address entry, an interface name paired with an address string, used in both the IPv4 and
/// IPv6 lists of PortForwardingInfo_3_0_0.
/// </summary>
public class PortForwardingPrimaryUnitAddrInfo : ICloneable
{
   public string ifName = "";
   public string addr = "";


   public PortForwardingPrimaryUnitAddrInfo()
   {}

   //
   // ICloneable methods
   //
   public object Clone()
   {
       PortForwardingPrimaryUnitAddrInfo _cloneRet_ = new PortForwardingPrimaryUnitAddrInfo ();
       _cloneRet_.ifName = this.ifName;
       _cloneRet_.addr = this.addr;
       return _cloneRet_;
   }

    //
    // Codec methods
    //
    public JsonObject Encode()
    {
        return new JsonObject
        {
            { "ifName", ifName },
            { "addr", addr }
        };
    }

    /// <summary>
    /// Reverses Encode by reading ifName and addr as strings from the same two keys;
    /// PortForwardingInfo_3_0_0.Decode calls it once per array element.
    /// </summary>
    static public PortForwardingPrimaryUnitAddrInfo Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
    {
        return new PortForwardingPrimaryUnitAddrInfo
        {
            ifName = (string) json["ifName"],
            addr = (string) json["addr"]
        };
    }

}

}

namespace Com.Jalsarix.XerusKvm.Idl.net
{

/// <summary>
/// Groups the DNS, routing and port-forwarding settings that Settings_6_0_0 holds under its common
/// key.
/// </summary>
public class CommonSettings_3_0_0 : ICloneable
{
   public DnsSettings_2_0_0 dns = new DnsSettings_2_0_0();
   public RoutingSettings_3_0_0 routing = new RoutingSettings_3_0_0();
   public PortForwardingSettings_3_0_0 portForwarding = new PortForwardingSettings_3_0_0();


   public CommonSettings_3_0_0()
   {}

   //
   // ICloneable methods
   //
   public object Clone()
   {
       // The three nested objects are shared, not duplicated, so changing a field of clone.dns
       // also changes the source's dns.
       CommonSettings_3_0_0 _cloneRet_ = new CommonSettings_3_0_0 ();
       _cloneRet_.dns = this.dns;
       _cloneRet_.routing = this.routing;
       _cloneRet_.portForwarding = this.portForwarding;
       return _cloneRet_;
   }

    //
    // Codec methods
    //
    public JsonObject Encode()
    {
        // Each part encodes itself, so the result nests three JSON objects under dns, routing and
        // portForwarding.
        return new JsonObject
        {
            { "dns", dns.Encode() },
            { "routing", routing.Encode() },
            { "portForwarding", portForwarding.Encode() }
        };
    }

    static public CommonSettings_3_0_0 Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
    {
        return new CommonSettings_3_0_0
        {
            dns = DnsSettings_2_0_0.Decode(json["dns"], agent),
            routing = RoutingSettings_3_0_0.Decode(json["routing"], agent),
            portForwarding = PortForwardingSettings_3_0_0.Decode(json["portForwarding"], agent)
        };
    }

}

/// <summary>
/// Top-level settings: a failover flag, a DHCP client-ID mode, the common settings, and three maps
/// keyed by string.
/// </summary>
public class Settings_6_0_0 : ICloneable
{
   public bool ethFailover = false;
   public DhcpClientIdMode dhcpClientIdMode = DhcpClientIdMode.SERIAL_NUMBER;
   public CommonSettings_3_0_0 common = new CommonSettings_3_0_0();
   public IDictionary<string, InterfaceSettings_4_0_0> ifMap = new Dictionary<string, InterfaceSettings_4_0_0>();
   public IDictionary<string, EthSettings_4_1_0> ethMap = new Dictionary<string, EthSettings_4_1_0>();
   public IDictionary<string, WlanSettings_4_0_0> wlanMap = new Dictionary<string, WlanSettings_4_0_0>();


   public Settings_6_0_0()
   {}

   //
   // ICloneable methods
   //
   public object Clone()
   {
       Settings_6_0_0 _cloneRet_ = new Settings_6_0_0 ();
       _cloneRet_.ethFailover = this.ethFailover;
       _cloneRet_.dhcpClientIdMode = this.dhcpClientIdMode;
       // The common object and the three dictionaries are shared with the source, so adding an
       // entry to clone.ethMap also shows in the source's ethMap.
       _cloneRet_.common = this.common;
       _cloneRet_.ifMap = this.ifMap;
       _cloneRet_.ethMap = this.ethMap;
       _cloneRet_.wlanMap = this.wlanMap;
       return _cloneRet_;
   }

    //
    // Codec methods
    //
    public JsonObject Encode()
    {
        return new JsonObject
        {
            { "ethFailover", ethFailover },
            { "dhcpClientIdMode", (int) dhcpClientIdMode },
            { "common", common.Encode() },
            { "ifMap", new JsonArray(
                from _entry in ifMap select ((JsonValue) (new JsonObject {{"key", _entry.Key}, {"value", _entry.Value.Encode()}})))
            },
            { "ethMap", new JsonArray(
                from _entry in ethMap select ((JsonValue) (new JsonObject {{"key", _entry.Key}, {"value", _entry.Value.Encode()}})))
            },
            { "wlanMap", new JsonArray(
                from _entry in wlanMap select ((JsonValue) (new JsonObject {{"key", _entry.Key}, {"value", _entry.Value.Encode()}})))
            }
        };
    }

    /// <summary>
    /// Rebuilds each dictionary from its key/value array through DictionaryHelper.Create. A
    /// dhcpClientIdMode number with no matching member still casts, giving an enum value that no
    /// member names.
    /// </summary>
    static public Settings_6_0_0 Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
    {
        return new Settings_6_0_0
        {
            ethFailover = (bool) json["ethFailover"],
            dhcpClientIdMode = (DhcpClientIdMode) (int) json["dhcpClientIdMode"],
            common = CommonSettings_3_0_0.Decode(json["common"], agent),
            ifMap = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<string, InterfaceSettings_4_0_0>(from _value in (json["ifMap"].AsJsonArray) select (new KeyValuePair<string, InterfaceSettings_4_0_0> ((string)_value["key"],  (InterfaceSettings_4_0_0)InterfaceSettings_4_0_0.Decode(_value["value"], agent)))),
            ethMap = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<string, EthSettings_4_1_0>(from _value in (json["ethMap"].AsJsonArray) select (new KeyValuePair<string, EthSettings_4_1_0> ((string)_value["key"],  (EthSettings_4_1_0)EthSettings_4_1_0.Decode(_value["value"], agent)))),
            wlanMap = Com.Jalsarix.XerusKvm.Util.DictionaryHelper.Create<string, WlanSettings_4_0_0>(from _value in (json["wlanMap"].AsJsonArray) select (new KeyValuePair<string, WlanSettings_4_0_0> ((string)_value["key"],  (WlanSettings_4_0_0)WlanSettings_4_0_0.Decode(_value["value"], agent))))
        };
    }

}

}
