/*
 * Holds a remote device's network records: interfaces with their IPv4 and IPv6 details, CIDR
 * addresses, routes, DNS lists and port-forwarding settings, plus event classes that carry one of
 * these records. Each record class follows one pattern. Clone copies fields one by one into a new
 * instance. Encode writes every field into a LightJson object under a key equal to the field name.
 * The static Decode reads those same keys back, passing nested objects and array elements to the
 * nested type's own Decode along with the same agent. Enums travel as their integer values and
 * lists as JSON arrays in element order, so the Encode and Decode key names must stay identical
 * for a round trip to work.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.Idl.idl;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
using Com.Jalsarix.XerusKvm.Util;
using MSG_ID=System.Int64;

namespace Com.Jalsarix.XerusKvm.Idl.net {
    /// <summary>
    /// Record of one interface. It is also the payload of InterfaceInfoChangedEvent_3_0_0, so
    /// changing its fields or keys changes what that event carries.
    /// </summary>
    public class InterfaceInfo_3_1_0 : ICloneable
    {
        /* properties */
        public string name = "";
        public string label = "";
        /// <summary>
        /// type and state are sent as integers, and Decode casts the integer straight back without
        /// checking that it matches a declared member.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Idl.net.InterfaceType_2_0_0 type = Com.Jalsarix.XerusKvm.Idl.net.InterfaceType_2_0_0.ETHERNET;
        public bool enabled = false;
        public string controllingIfName = "";
        public Com.Jalsarix.XerusKvm.Idl.net.InterfaceOpState state = Com.Jalsarix.XerusKvm.Idl.net.InterfaceOpState.NOT_PRESENT;
        public string macAddr = "";
        /// <summary>
        /// mtu defaults to 0 and is written and read as a plain JSON integer, with no range check
        /// in either direction.
        /// </summary>
        public int mtu = 0;
        /// <summary>
        /// ipv4 and ipv6 start as new objects, so Encode can call their Encode on a freshly built
        /// instance. Setting either one to null makes Encode throw a NullReferenceException.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Idl.net.InterfaceIPv4Info ipv4 = new Com.Jalsarix.XerusKvm.Idl.net.InterfaceIPv4Info();
        public Com.Jalsarix.XerusKvm.Idl.net.InterfaceIPv6Info ipv6 = new Com.Jalsarix.XerusKvm.Idl.net.InterfaceIPv6Info();

        public InterfaceInfo_3_1_0() {}

        /// <summary>
        /// Copies ipv4 and ipv6 as they stand. Whether the copy then shares those objects with the
        /// original depends on their types. The strings and numbers are copied as values.
        /// </summary>
        public object Clone()
        {
            return new InterfaceInfo_3_1_0
            {
                name = this.name ,
                label = this.label ,
                type = this.type ,
                enabled = this.enabled ,
                controllingIfName = this.controllingIfName ,
                state = this.state ,
                macAddr = this.macAddr ,
                mtu = this.mtu ,
                ipv4 = this.ipv4 ,
                ipv6 = this.ipv6 
            };
        }
        /// <summary>
        /// Writes ten keys named after the fields. The nested ipv4 and ipv6 values become JSON
        /// objects produced by their own Encode methods.
        /// </summary>
        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject
            {
                ["name"] = name ,
                ["label"] = label ,
                ["type"] = (int)type ,
                ["enabled"] = enabled ,
                ["controllingIfName"] = controllingIfName ,
                ["state"] = (int)state ,
                ["macAddr"] = macAddr ,
                ["mtu"] = (int)mtu ,
                ["ipv4"] = ipv4.Encode() ,
                ["ipv6"] = ipv6.Encode() 
            };
        }
        /// <summary>
        /// Reads back every key that Encode writes. The agent plays no part in the flat fields; it
        /// is only handed to the nested ipv4 and ipv6 decoders.
        /// </summary>
        public static InterfaceInfo_3_1_0 Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new InterfaceInfo_3_1_0
            {
                name = (string)json["name"] ,
                label = (string)json["label"] ,
                type = (Com.Jalsarix.XerusKvm.Idl.net.InterfaceType_2_0_0)(int)json["type"] ,
                enabled = (bool)json["enabled"] ,
                controllingIfName = (string)json["controllingIfName"] ,
                state = (Com.Jalsarix.XerusKvm.Idl.net.InterfaceOpState)(int)json["state"] ,
                macAddr = (string)json["macAddr"] ,
                mtu = (int)json["mtu"] ,
                ipv4 = Com.Jalsarix.XerusKvm.Idl.net.InterfaceIPv4Info.Decode((LightJson.JsonObject)json["ipv4"], agent) ,
                ipv6 = Com.Jalsarix.XerusKvm.Idl.net.InterfaceIPv6Info.Decode((LightJson.JsonObject)json["ipv6"], agent) 
            };
        }
    }

    /// <summary>
    /// Event carrying an interface name and its WlanInfo. Its static typeInfo hides Event.typeInfo
    /// and is built from a versioned name string together with the base class's TypeInfo.
    /// </summary>
    public class WlanInfoChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
    {
        /* Local type name with version */
        public static new readonly TypeInfo typeInfo = new TypeInfo("net.WlanInfoChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);

        /* properties */
        public string ifName = "";
        /// <summary>
        /// wlanInfo starts as a new WlanInfo, so a newly constructed event never holds null here.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Idl.net.WlanInfo wlanInfo = new Com.Jalsarix.XerusKvm.Idl.net.WlanInfo();

        public WlanInfoChangedEvent() {}
    }

    /// <summary>
    /// A flag, a role and an interface name. Clone, Encode and Decode all handle exactly these
    /// three fields.
    /// </summary>
    public class PortForwardingSettings_3_0_0 : ICloneable
    {
        /* properties */
        public bool enabled = false;
        /// <summary>
        /// role defaults to PRIMARY_UNIT and is carried as its integer value.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Idl.net.PortForwardingRole_2_0_0 role = Com.Jalsarix.XerusKvm.Idl.net.PortForwardingRole_2_0_0.PRIMARY_UNIT;
        public string primaryUnitDownstreamIfName = "";

        public PortForwardingSettings_3_0_0() {}

        public object Clone()
        {
            return new PortForwardingSettings_3_0_0
            {
                enabled = this.enabled ,
                role = this.role ,
                primaryUnitDownstreamIfName = this.primaryUnitDownstreamIfName 
            };
        }
        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject
            {
                ["enabled"] = enabled ,
                ["role"] = (int)role ,
                ["primaryUnitDownstreamIfName"] = primaryUnitDownstreamIfName 
            };
        }
        /// <summary>
        /// Decode example: {"enabled":true,"role":1,"primaryUnitDownstreamIfName":"eth1"} gives
        /// enabled true, the role member whose value is 1, and the name "eth1".
        /// </summary>
        public static PortForwardingSettings_3_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new PortForwardingSettings_3_0_0
            {
                enabled = (bool)json["enabled"] ,
                role = (Com.Jalsarix.XerusKvm.Idl.net.PortForwardingRole_2_0_0)(int)json["role"] ,
                primaryUnitDownstreamIfName = (string)json["primaryUnitDownstreamIfName"] 
            };
        }
    }

    /// <summary>
    /// Event describing one interface's name, label, type and operating state. Its static typeInfo
    /// hides Event.typeInfo and names this event with its own version string.
    /// </summary>
    public class LinkStateChangedEvent_2_0_0 : Com.Jalsarix.XerusKvm.Idl.idl.Event
    {
        /* Local type name with version */
        public static new readonly TypeInfo typeInfo = new TypeInfo("net.LinkStateChangedEvent:2.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);

        /* properties */
        public string ifName = "";
        public string ifLabel = "";
        /// <summary>
        /// ifType and ifState start at ETHERNET and NOT_PRESENT, the same defaults
        /// InterfaceInfo_3_1_0 uses for type and state.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Idl.net.InterfaceType_2_0_0 ifType = Com.Jalsarix.XerusKvm.Idl.net.InterfaceType_2_0_0.ETHERNET;
        public Com.Jalsarix.XerusKvm.Idl.net.InterfaceOpState ifState = Com.Jalsarix.XerusKvm.Idl.net.InterfaceOpState.NOT_PRESENT;

        public LinkStateChangedEvent_2_0_0() {}
    }

    /// <summary>
    /// One route: a destination network held as an IpAddrCidr, a next-hop address string and an
    /// interface name. RoutingInfo keeps lists of these.
    /// </summary>
    public class IpRoute : ICloneable
    {
        /* properties */
        public Com.Jalsarix.XerusKvm.Idl.net.IpAddrCidr destNetAddrCidr = new Com.Jalsarix.XerusKvm.Idl.net.IpAddrCidr();
        public string nextHopAddr = "";
        public string ifName = "";

        public IpRoute() {}

        /// <summary>
        /// Copies the destNetAddrCidr reference, so the original and the copy share one IpAddrCidr.
        /// Changing its addr or prefixLen through either one is seen by both.
        /// </summary>
        public object Clone()
        {
            return new IpRoute
            {
                destNetAddrCidr = this.destNetAddrCidr ,
                nextHopAddr = this.nextHopAddr ,
                ifName = this.ifName 
            };
        }
        /// <summary>
        /// destNetAddrCidr is nested as its own JSON object with addr and prefixLen keys; it is not
        /// flattened into the route's keys.
        /// </summary>
        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject
            {
                ["destNetAddrCidr"] = destNetAddrCidr.Encode() ,
                ["nextHopAddr"] = nextHopAddr ,
                ["ifName"] = ifName 
            };
        }
        /// <summary>
        /// Builds a new IpAddrCidr from the nested object, so a decoded route never shares its
        /// destination with another decoded route.
        /// </summary>
        public static IpRoute Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new IpRoute
            {
                destNetAddrCidr = Com.Jalsarix.XerusKvm.Idl.net.IpAddrCidr.Decode((LightJson.JsonObject)json["destNetAddrCidr"], agent) ,
                nextHopAddr = (string)json["nextHopAddr"] ,
                ifName = (string)json["ifName"] 
            };
        }
    }

    /// <summary>
    /// Has the same fields, key names and JSON shape as DnsSettings_2_0_0, so a message written by
    /// one type's Encode can be read by the other's Decode.
    /// </summary>
    public class DnsInfo : ICloneable
    {
        /* properties */
        public System.Collections.Generic.IEnumerable<System.String> serverAddrs = new System.Collections.Generic.List<System.String>();
        /// <summary>
        /// Both lists are typed IEnumerable but are created and decoded as List&lt;string&gt;. A
        /// caller may assign any sequence, and Encode then enumerates it once per call.
        /// </summary>
        public System.Collections.Generic.IEnumerable<System.String> searchSuffixes = new System.Collections.Generic.List<System.String>();
        public bool resolverPrefersIPv6 = false;

        public DnsInfo() {}

        /// <summary>
        /// Copies the list references. Clone and original share the same List instances, so changes
        /// made to one list's contents show in both.
        /// </summary>
        public object Clone()
        {
            return new DnsInfo
            {
                serverAddrs = this.serverAddrs ,
                searchSuffixes = this.searchSuffixes ,
                resolverPrefersIPv6 = this.resolverPrefersIPv6 
            };
        }
        /// <summary>
        /// Each string becomes one element of a JSON array, in the order the sequence yields it. An
        /// empty list encodes as an empty array.
        /// </summary>
        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject
            {
                ["serverAddrs"] = new LightJson.JsonArray(serverAddrs.Select(_value => (LightJson.JsonValue)_value)) ,
                ["searchSuffixes"] = new LightJson.JsonArray(searchSuffixes.Select(_value => (LightJson.JsonValue)_value)) ,
                ["resolverPrefersIPv6"] = resolverPrefersIPv6 
            };
        }
        /// <summary>
        /// Copies every array element into a fresh List&lt;string&gt;. For example, ["a","b"] gives
        /// a two-element list in the same order.
        /// </summary>
        public static DnsInfo Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new DnsInfo
            {
                serverAddrs = new System.Collections.Generic.List<System.String>(json["serverAddrs"].AsJsonArray.Select(_value => (System.String)_value)) ,
                searchSuffixes = new System.Collections.Generic.List<System.String>(json["searchSuffixes"].AsJsonArray.Select(_value => (System.String)_value)) ,
                resolverPrefersIPv6 = (bool)json["resolverPrefersIPv6"] 
            };
        }
    }

    /// <summary>
    /// Event whose only payload is a CommonInfo_2_0_0. It starts as a new instance so the field is
    /// not null after construction.
    /// </summary>
    public class CommonInfoChangedEvent_2_0_0 : Com.Jalsarix.XerusKvm.Idl.idl.Event
    {
        /* Local type name with version */
        public static new readonly TypeInfo typeInfo = new TypeInfo("net.CommonInfoChangedEvent:2.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);

        /* properties */
        public Com.Jalsarix.XerusKvm.Idl.net.CommonInfo_2_0_0 commonInfo = new Com.Jalsarix.XerusKvm.Idl.net.CommonInfo_2_0_0();

        public CommonInfoChangedEvent_2_0_0() {}
    }

    /// <summary>
    /// Two route lists, one per address family, both built from IpRoute records.
    /// </summary>
    public class RoutingInfo : ICloneable
    {
        /* properties */
        public System.Collections.Generic.IEnumerable<Com.Jalsarix.XerusKvm.Idl.net.IpRoute> ipv4Routes = new System.Collections.Generic.List<Com.Jalsarix.XerusKvm.Idl.net.IpRoute>();
        public System.Collections.Generic.IEnumerable<Com.Jalsarix.XerusKvm.Idl.net.IpRoute> ipv6Routes = new System.Collections.Generic.List<Com.Jalsarix.XerusKvm.Idl.net.IpRoute>();

        public RoutingInfo() {}

        /// <summary>
        /// Shares both List instances with the original, and through them the same IpRoute objects.
        /// </summary>
        public object Clone()
        {
            return new RoutingInfo
            {
                ipv4Routes = this.ipv4Routes ,
                ipv6Routes = this.ipv6Routes 
            };
        }
        /// <summary>
        /// Each route is encoded through IpRoute.Encode, so every array element is an object with
        /// destNetAddrCidr, nextHopAddr and ifName keys.
        /// </summary>
        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject
            {
                ["ipv4Routes"] = new LightJson.JsonArray(ipv4Routes.Select(_value => (LightJson.JsonValue)_value.Encode())) ,
                ["ipv6Routes"] = new LightJson.JsonArray(ipv6Routes.Select(_value => (LightJson.JsonValue)_value.Encode())) 
            };
        }
        /// <summary>
        /// Each array element is cast to a JsonObject and decoded by IpRoute.Decode with the same
        /// agent. Two elements in ipv4Routes come back as a two-element List in the same order.
        /// </summary>
        public static RoutingInfo Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new RoutingInfo
            {
                ipv4Routes = new System.Collections.Generic.List<Com.Jalsarix.XerusKvm.Idl.net.IpRoute>(json["ipv4Routes"].AsJsonArray.Select(_value => Com.Jalsarix.XerusKvm.Idl.net.IpRoute.Decode((LightJson.JsonObject)_value, agent))) ,
                ipv6Routes = new System.Collections.Generic.List<Com.Jalsarix.XerusKvm.Idl.net.IpRoute>(json["ipv6Routes"].AsJsonArray.Select(_value => Com.Jalsarix.XerusKvm.Idl.net.IpRoute.Decode((LightJson.JsonObject)_value, agent))) 
            };
        }
    }

    /// <summary>
    /// Address string plus prefix length. Both are sent as flat JSON values, and IpRoute and
    /// InterfaceIpSettings_4_0_0 nest this object inside their own messages.
    /// </summary>
    public class IpAddrCidr : ICloneable
    {
        /* properties */
        public string addr = "";
        public int prefixLen = 0;

        public IpAddrCidr() {}

        public object Clone()
        {
            return new IpAddrCidr
            {
                addr = this.addr ,
                prefixLen = this.prefixLen 
            };
        }
        /// <summary>
        /// Example: prefixLen 24 with an empty addr encodes as {"addr":"","prefixLen":24}, and
        /// Decode of that object gives back the same two values.
        /// </summary>
        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject
            {
                ["addr"] = addr ,
                ["prefixLen"] = (int)prefixLen 
            };
        }
        /// <summary>
        /// The agent is accepted so that the signature matches the other Decode methods that call
        /// this one.
        /// </summary>
        public static IpAddrCidr Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new IpAddrCidr
            {
                addr = (string)json["addr"] ,
                prefixLen = (int)json["prefixLen"] 
            };
        }
    }

    /// <summary>
    /// Per-family IP settings for an interface: an on/off flag, a configuration method, static
    /// address data, a hostname and a privacy flag.
    /// </summary>
    public class InterfaceIpSettings_4_0_0 : ICloneable
    {
        /* properties */
        public bool enabled = false;
        /// <summary>
        /// configMethod defaults to STATIC and is carried as its integer value.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Idl.net.IpConfigMethod configMethod = Com.Jalsarix.XerusKvm.Idl.net.IpConfigMethod.STATIC;
        /// <summary>
        /// The static address, static gateway and DHCP hostname are always encoded, whatever
        /// configMethod holds; no field is dropped based on the method.
        /// </summary>
        public Com.Jalsarix.XerusKvm.Idl.net.IpAddrCidr staticAddrCidr = new Com.Jalsarix.XerusKvm.Idl.net.IpAddrCidr();
        public string staticDefaultGatewayAddr = "";
        public string dhcpPreferredHostname = "";
        public bool stablePrivacyEnabled = false;

        public InterfaceIpSettings_4_0_0() {}

        /// <summary>
        /// Copies the staticAddrCidr reference, so the clone and the original share one IpAddrCidr
        /// object.
        /// </summary>
        public object Clone()
        {
            return new InterfaceIpSettings_4_0_0
            {
                enabled = this.enabled ,
                configMethod = this.configMethod ,
                staticAddrCidr = this.staticAddrCidr ,
                staticDefaultGatewayAddr = this.staticDefaultGatewayAddr ,
                dhcpPreferredHostname = this.dhcpPreferredHostname ,
                stablePrivacyEnabled = this.stablePrivacyEnabled 
            };
        }
        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject
            {
                ["enabled"] = enabled ,
                ["configMethod"] = (int)configMethod ,
                ["staticAddrCidr"] = staticAddrCidr.Encode() ,
                ["staticDefaultGatewayAddr"] = staticDefaultGatewayAddr ,
                ["dhcpPreferredHostname"] = dhcpPreferredHostname ,
                ["stablePrivacyEnabled"] = stablePrivacyEnabled 
            };
        }
        /// <summary>
        /// staticAddrCidr is rebuilt from its nested object through IpAddrCidr.Decode. The other
        /// five fields are read directly by key.
        /// </summary>
        public static InterfaceIpSettings_4_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new InterfaceIpSettings_4_0_0
            {
                enabled = (bool)json["enabled"] ,
                configMethod = (Com.Jalsarix.XerusKvm.Idl.net.IpConfigMethod)(int)json["configMethod"] ,
                staticAddrCidr = Com.Jalsarix.XerusKvm.Idl.net.IpAddrCidr.Decode((LightJson.JsonObject)json["staticAddrCidr"], agent) ,
                staticDefaultGatewayAddr = (string)json["staticDefaultGatewayAddr"] ,
                dhcpPreferredHostname = (string)json["dhcpPreferredHostname"] ,
                stablePrivacyEnabled = (bool)json["stablePrivacyEnabled"] 
            };
        }
    }

    /// <summary>
    /// Event whose payload is a full InterfaceInfo_3_1_0. It starts as a new instance so the field
    /// is not null after construction.
    /// </summary>
    public class InterfaceInfoChangedEvent_3_0_0 : Com.Jalsarix.XerusKvm.Idl.idl.Event
    {
        /* Local type name with version */
        public static new readonly TypeInfo typeInfo = new TypeInfo("net.InterfaceInfoChangedEvent:3.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);

        /* properties */
        public Com.Jalsarix.XerusKvm.Idl.net.InterfaceInfo_3_1_0 ifInfo = new Com.Jalsarix.XerusKvm.Idl.net.InterfaceInfo_3_1_0();

        public InterfaceInfoChangedEvent_3_0_0() {}
    }

    /// <summary>
    /// Holds one IpRoutingSettings_3_0_0 for each address family, under the keys ipv4 and ipv6.
    /// </summary>
    public class RoutingSettings_3_0_0 : ICloneable
    {
        /* properties */
        public Com.Jalsarix.XerusKvm.Idl.net.IpRoutingSettings_3_0_0 ipv4 = new Com.Jalsarix.XerusKvm.Idl.net.IpRoutingSettings_3_0_0();
        public Com.Jalsarix.XerusKvm.Idl.net.IpRoutingSettings_3_0_0 ipv6 = new Com.Jalsarix.XerusKvm.Idl.net.IpRoutingSettings_3_0_0();

        public RoutingSettings_3_0_0() {}

        /// <summary>
        /// Copies ipv4 and ipv6 as they stand. Whether the copy shares them with the original
        /// depends on IpRoutingSettings_3_0_0.
        /// </summary>
        public object Clone()
        {
            return new RoutingSettings_3_0_0
            {
                ipv4 = this.ipv4 ,
                ipv6 = this.ipv6 
            };
        }
        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject
            {
                ["ipv4"] = ipv4.Encode() ,
                ["ipv6"] = ipv6.Encode() 
            };
        }
        /// <summary>
        /// Both families are decoded by the same IpRoutingSettings_3_0_0.Decode, each from its own
        /// nested object.
        /// </summary>
        public static RoutingSettings_3_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new RoutingSettings_3_0_0
            {
                ipv4 = Com.Jalsarix.XerusKvm.Idl.net.IpRoutingSettings_3_0_0.Decode((LightJson.JsonObject)json["ipv4"], agent) ,
                ipv6 = Com.Jalsarix.XerusKvm.Idl.net.IpRoutingSettings_3_0_0.Decode((LightJson.JsonObject)json["ipv6"], agent) 
            };
        }
    }

    /// <summary>
    /// Has the same three fields and JSON layout as DnsInfo. The lists are IEnumerable typed,
    /// filled as List&lt;string&gt; by the initialisers and by Decode.
    /// </summary>
    public class DnsSettings_2_0_0 : ICloneable
    {
        /* properties */
        public System.Collections.Generic.IEnumerable<System.String> serverAddrs = new System.Collections.Generic.List<System.String>();
        public System.Collections.Generic.IEnumerable<System.String> searchSuffixes = new System.Collections.Generic.List<System.String>();
        public bool resolverPrefersIPv6 = false;

        public DnsSettings_2_0_0() {}

        /// <summary>
        /// Shares both list instances with the original; only resolverPrefersIPv6 is copied as a
        /// value.
        /// </summary>
        public object Clone()
        {
            return new DnsSettings_2_0_0
            {
                serverAddrs = this.serverAddrs ,
                searchSuffixes = this.searchSuffixes ,
                resolverPrefersIPv6 = this.resolverPrefersIPv6 
            };
        }
        /// <summary>
        /// Writes the lists as JSON arrays of strings in enumeration order, with
        /// resolverPrefersIPv6 as a JSON boolean.
        /// </summary>
        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject
            {
                ["serverAddrs"] = new LightJson.JsonArray(serverAddrs.Select(_value => (LightJson.JsonValue)_value)) ,
                ["searchSuffixes"] = new LightJson.JsonArray(searchSuffixes.Select(_value => (LightJson.JsonValue)_value)) ,
                ["resolverPrefersIPv6"] = resolverPrefersIPv6 
            };
        }
        /// <summary>
        /// Builds new lists from the JSON arrays, so the decoded object owns its lists and does not
        /// share them with the message.
        /// </summary>
        public static DnsSettings_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent)
        {
            return new DnsSettings_2_0_0
            {
                serverAddrs = new System.Collections.Generic.List<System.String>(json["serverAddrs"].AsJsonArray.Select(_value => (System.String)_value)) ,
                searchSuffixes = new System.Collections.Generic.List<System.String>(json["searchSuffixes"].AsJsonArray.Select(_value => (System.String)_value)) ,
                resolverPrefersIPv6 = (bool)json["resolverPrefersIPv6"] 
            };
        }
    }
}
