/*
 * Defines the network records that travel over JSON-RPC. Each record keeps public fields with
 * defaults and has three methods: Clone builds a new instance field by field, Encode writes every
 * field under a JSON key with the same name, and a static Decode reads those keys back. Enums
 * travel as their integer values. Nested records and lists are handled by calling the nested
 * type's own Encode and Decode, and Decode passes its agent argument down to each of those nested
 * calls. EthernetFailoverEvent is different: it is an Event subclass that carries an interface
 * name and label together with a static type descriptor.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Idl;
using Com.Jalsarix.Util;
using Com.Jalsarix;

namespace Com.Jalsarix.XerusKvm.Idl.net {
    // This is an auto generated file - please do not modify.

        public class InterfaceIPv4Info : ICloneable {

            /// <summary>
            /// Is IP v4 addressing enabled?
            /// </summary>
            public bool enabled = false;
            
            /// <summary>
            /// How does this management network interface receive its IP v4 configuration?
            /// </summary>
            public IpConfigMethod configMethod = IpConfigMethod.STATIC;
            
            /// <summary>
            /// IPv4 addresses (prefix length specified as CIDR). This field is only
            /// used to read what is currently configured on the interface. Please
            /// use szarAppService::InterfaceIpAddresses::interfaceSettings to modify
            /// the configuration.
            /// </summary>
            public IEnumerable<IpAddrCidr> addrsCidr = new List<IpAddrCidr>();
            
            /// <summary>
            /// The IPv4 address of the DHCP server. This field is only used to read what is currently
            /// configured on the interface. Please use
            /// szarAppService::InterfaceIpAddresses::interfaceSettings to modify the configuration.
            /// </summary>
            public string dhcpServerAddr = "";
            
            /// <summary>
            /// The preferred DHCP hostname. This field is only used to read what is currently
            /// configured on the interface. Please use
            /// szarAppService::InterfaceIpAddresses::interfaceSettings to modify the configuration.
            /// </summary>
            public string dhcpPreferredHostname = "";
            

            /// <summary>
            /// Builds a new instance that copies each field. addrsCidr is assigned by reference, so
            /// the clone and the source share one sequence of IpAddrCidr objects. Assigning a new
            /// list to one of them leaves the other alone, but a change to the shared list or to
            /// its elements shows through both. The strings are immutable, so sharing them has no
            /// such effect.
            /// </summary>
            public object Clone() {
                return new InterfaceIPv4Info() { enabled = this.enabled, configMethod = this.configMethod, addrsCidr = this.addrsCidr, dhcpServerAddr = this.dhcpServerAddr, dhcpPreferredHostname = this.dhcpPreferredHostname };
            }

            /// <summary>
            /// Builds a JSON object whose keys are exactly the field names, and Decode reads those
            /// same keys. A key renamed on only one side therefore breaks the round trip.
            /// configMethod is written as its underlying integer. Each address is turned into a
            /// JSON value by IpAddrCidr.Encode and collected in order into an array, so an empty
            /// addrsCidr gives an empty array. A null addrsCidr makes the LINQ Select call throw.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject
                {
                    ["enabled"] = enabled,
                    ["configMethod"] = (int)configMethod,
                    ["addrsCidr"] = new LightJson.JsonArray(addrsCidr.Select(_value => (LightJson.JsonValue)_value.Encode())),
                    ["dhcpServerAddr"] = dhcpServerAddr,
                    ["dhcpPreferredHostname"] = dhcpPreferredHostname
                };
            }
            
            /// <summary>
            /// Reads every key that Encode writes and casts each value back to its field type. The
            /// configMethod integer is cast to IpConfigMethod with no range check, so an integer
            /// outside the defined members still gives an IpConfigMethod value. Each array element
            /// is cast to JsonObject and decoded by IpAddrCidr.Decode with the same agent. The
            /// results are copied into a new List, so the field holds concrete objects rather than
            /// a lazy query over the JSON.
            /// </summary>
            public static InterfaceIPv4Info Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new InterfaceIPv4Info
                {
                    enabled = (bool)json["enabled"],
                    configMethod = (IpConfigMethod)(int)json["configMethod"],
                    addrsCidr = new List<IpAddrCidr>(json["addrsCidr"].AsJsonArray.Select(_value => IpAddrCidr.Decode((LightJson.JsonObject)_value, agent))),
                    dhcpServerAddr = (string)json["dhcpServerAddr"],
                    dhcpPreferredHostname = (string)json["dhcpPreferredHostname"]
                };
            }
        }
            
        /// <summary>
        /// Holds 802.1X EAP credentials and server-certificate checks. clearPassword and
        /// clearClientPrivKey sit next to the values they affect, and their docs say the flag wins
        /// over a non-empty value. This class only stores both fields and enforces nothing itself.
        /// The same goes for allowNotYetValidCertsIfTimeBeforeBuild overriding
        /// allowOffTimeRangeCerts: that precedence is documented but not applied here.
        /// </summary>
        public class EapAuthSettings_3_0_0 : ICloneable {

            /// <summary>
            /// The login identity. Chars may be restricted to printable ASCII chars [0x20,0x7E].
            /// </summary>
            public string identity = "";
            
            /// <summary>
            /// The authentication password. Chars may be restricted to printable ASCII chars [0x20,0x7E].
            /// </summary>
            public string password = "";
            
            /// <summary>
            /// Set to true to clear authentication password. This overrides a non empty password field.
            /// </summary>
            public bool clearPassword = false;
            
            /// <summary>
            /// PEM encoded client certificate chain. Blank lines and hash sign ('#') prefixed comment
            /// lines are allowed. The client certifcate must be specified first. If there is no certificate
            /// chain, the password is checked on EAP level to authenticate us.
            /// </summary>
            public string clientCertChain = "";
            
            /// <summary>
            /// Client Private key (PEM encoded). Blank lines and hash sign ('#') prefixed comment lines
            /// are allowed. If set we use client certificate to authenticate us. If not set we use
            /// username and password to authenticate.
            /// </summary>
            public string clientPrivKey = "";
            
            /// <summary>
            /// Set to true to clear a client private key. This overrides a non empty clientPrivKey field.
            /// </summary>
            public bool clearClientPrivKey = false;
            
            /// <summary>
            /// An optional client private key password.
            /// </summary>
            public string clientPrivKeyPassword = "";
            
            /// <summary>
            /// The outer EAP method used to authenticate / conduct the communication.
            /// </summary>
            public EapOuterAuthMethod_2_0_0 outerMethod = EapOuterAuthMethod_2_0_0.EAP_PEAP;
            
            /// <summary>
            /// The authentication method for the secure tunnel setup. This applies only for secure tunnels
            /// which require this and is ignored for other outer authentication methods.
            /// </summary>
            public EapInnerAuthMethod_2_0_0 innerMethod = EapInnerAuthMethod_2_0_0.INNER_EAP_MSCHAPv2;
            
            /// <summary>
            /// If set we verify the server certificate with this CA cert chain.
            /// </summary>
            public string caCertChain = "";
            
            /// <summary>
            /// If set we accept only a trusted certificate even when 'caCertChain' is not set.
            /// </summary>
            public bool forceTrustedCert = false;
            
            /// <summary>
            /// When set we allow an expired or not yet valid server certificate. If set when we check
            /// the server certificate we ignore the not BEFORE and AFTER validity dates when comparing
            /// it to the current time.
            /// </summary>
            public bool allowOffTimeRangeCerts = false;
            
            /// <summary>
            /// When set we allow a not yet valid server certificate in the certificate chain if the the
            /// all certificates in the chain can be build until the current time which is before the
            /// not yet valid certificate and all other certificates in the chain are valid. This means
            /// e.g. that we've found CA, intermediate CA and server certificate in our trust store. If
            /// the server certificate and its parent are valid at the time of the validation and if
            /// later (not yet valid) the server certificate is still valid within its valid time range
            /// this option helps.
            /// This setting overrides allowOffTimeRangeCerts.
            /// </summary>
            public bool allowNotYetValidCertsIfTimeBeforeBuild = false;
            
            /// <summary>
            /// An optional IP address or host name of the authentication RADIUS server. If not empty we
            /// check that this name or address match one of the Common Names (CN) (and if there are any
            /// SANs) of the verified server certificate. No additional checks are performed when server
            /// name is empty.
            /// </summary>
            public string authServerName = "";
            

            /// <summary>
            /// Copies all fourteen fields one to one. Every member is a string, a bool or an enum,
            /// so the copy shares nothing that a change through the other instance could alter.
            /// </summary>
            public object Clone() {
                return new EapAuthSettings_3_0_0() { identity = this.identity, password = this.password, clearPassword = this.clearPassword, clientCertChain = this.clientCertChain, clientPrivKey = this.clientPrivKey, clearClientPrivKey = this.clearClientPrivKey, clientPrivKeyPassword = this.clientPrivKeyPassword, outerMethod = this.outerMethod, innerMethod = this.innerMethod, caCertChain = this.caCertChain, forceTrustedCert = this.forceTrustedCert, allowOffTimeRangeCerts = this.allowOffTimeRangeCerts, allowNotYetValidCertsIfTimeBeforeBuild = this.allowNotYetValidCertsIfTimeBeforeBuild, authServerName = this.authServerName };
            }

            /// <summary>
            /// Writes the credential strings (password, clientPrivKey, clientPrivKeyPassword) as
            /// stored, next to their clear flags. outerMethod and innerMethod are written as
            /// integers. Each key equals its field name, which is the name Decode reads.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject
                {
                    ["identity"] = identity,
                    ["password"] = password,
                    ["clearPassword"] = clearPassword,
                    ["clientCertChain"] = clientCertChain,
                    ["clientPrivKey"] = clientPrivKey,
                    ["clearClientPrivKey"] = clearClientPrivKey,
                    ["clientPrivKeyPassword"] = clientPrivKeyPassword,
                    ["outerMethod"] = (int)outerMethod,
                    ["innerMethod"] = (int)innerMethod,
                    ["caCertChain"] = caCertChain,
                    ["forceTrustedCert"] = forceTrustedCert,
                    ["allowOffTimeRangeCerts"] = allowOffTimeRangeCerts,
                    ["allowNotYetValidCertsIfTimeBeforeBuild"] = allowNotYetValidCertsIfTimeBeforeBuild,
                    ["authServerName"] = authServerName
                };
            }
            
            /// <summary>
            /// No field here is a nested record, so agent is not read. outerMethod and innerMethod
            /// are cast from integers with no range check. All fourteen keys are read, so the
            /// incoming object is expected to carry every one of them, in the same shape that
            /// Encode produces.
            /// </summary>
            public static EapAuthSettings_3_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new EapAuthSettings_3_0_0
                {
                    identity = (string)json["identity"],
                    password = (string)json["password"],
                    clearPassword = (bool)json["clearPassword"],
                    clientCertChain = (string)json["clientCertChain"],
                    clientPrivKey = (string)json["clientPrivKey"],
                    clearClientPrivKey = (bool)json["clearClientPrivKey"],
                    clientPrivKeyPassword = (string)json["clientPrivKeyPassword"],
                    outerMethod = (EapOuterAuthMethod_2_0_0)(int)json["outerMethod"],
                    innerMethod = (EapInnerAuthMethod_2_0_0)(int)json["innerMethod"],
                    caCertChain = (string)json["caCertChain"],
                    forceTrustedCert = (bool)json["forceTrustedCert"],
                    allowOffTimeRangeCerts = (bool)json["allowOffTimeRangeCerts"],
                    allowNotYetValidCertsIfTimeBeforeBuild = (bool)json["allowNotYetValidCertsIfTimeBeforeBuild"],
                    authServerName = (string)json["authServerName"]
                };
            }
        }
            
        /// <summary>
        /// Mirrors InterfaceIPv4Info, with two differences. The DHCP server is identified by
        /// dhcpServerId instead of an address, and two router-advertisement flags, raManaged and
        /// raOtherConf, are added. Their docs describe them, like addrsCidr, as a view of what is
        /// currently configured.
        /// </summary>
        public class InterfaceIPv6Info : ICloneable {

            /// <summary>
            /// Is IP v6 addressing enabled?
            /// </summary>
            public bool enabled = false;
            
            /// <summary>
            /// How does this management network interface receive its ip configuration?
            /// </summary>
            public IpConfigMethod configMethod = IpConfigMethod.STATIC;
            
            /// <summary>
            /// This field is only used to read what is currently configured on the interface. Please
            /// use szarAppService::InterfaceIpAddresses::interfaceSettings to modify the configuration.
            /// </summary>
            public IEnumerable<IpAddrCidr> addrsCidr = new List<IpAddrCidr>();
            
            /// <summary>
            /// The server Id (MAC / UUID) of the DHCP server. This field is only used to read what is
            /// currently configured on the interface. Please use
            /// szarAppService::InterfaceIpAddresses::interfaceSettings to modify the configuration.
            /// </summary>
            public string dhcpServerId = "";
            
            /// <summary>
            /// The preferred DHCP hostname. This field is only used to read what is currently
            /// configured on the interface. Please use
            /// szarAppService::InterfaceIpAddresses::interfaceSettings to modify the configuration.
            /// </summary>
            public string dhcpPreferredHostname = "";
            
            /// <summary>
            /// Only used to read what is currently configured on the interface.
            /// </summary>
            public bool raManaged = false;
            
            /// <summary>
            /// Only used to read what is currently configured on the interface.
            /// </summary>
            public bool raOtherConf = false;
            

            /// <summary>
            /// Copies each field into a new instance. As in the IPv4 record, addrsCidr is shared by
            /// reference, so the list and its IpAddrCidr elements are common to both objects.
            /// </summary>
            public object Clone() {
                return new InterfaceIPv6Info() { enabled = this.enabled, configMethod = this.configMethod, addrsCidr = this.addrsCidr, dhcpServerId = this.dhcpServerId, dhcpPreferredHostname = this.dhcpPreferredHostname, raManaged = this.raManaged, raOtherConf = this.raOtherConf };
            }

            /// <summary>
            /// Same layout as the IPv4 Encode, with dhcpServerId in place of dhcpServerAddr and the
            /// two RA flags added as plain booleans. The address list is encoded in order through
            /// IpAddrCidr.Encode.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject
                {
                    ["enabled"] = enabled,
                    ["configMethod"] = (int)configMethod,
                    ["addrsCidr"] = new LightJson.JsonArray(addrsCidr.Select(_value => (LightJson.JsonValue)_value.Encode())),
                    ["dhcpServerId"] = dhcpServerId,
                    ["dhcpPreferredHostname"] = dhcpPreferredHostname,
                    ["raManaged"] = raManaged,
                    ["raOtherConf"] = raOtherConf
                };
            }
            
            /// <summary>
            /// Decodes the addresses through IpAddrCidr.Decode with the same agent and copies them
            /// into a new List. configMethod is cast from its integer with no range check. The two
            /// RA flags are read as booleans from the keys Encode writes.
            /// </summary>
            public static InterfaceIPv6Info Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new InterfaceIPv6Info
                {
                    enabled = (bool)json["enabled"],
                    configMethod = (IpConfigMethod)(int)json["configMethod"],
                    addrsCidr = new List<IpAddrCidr>(json["addrsCidr"].AsJsonArray.Select(_value => IpAddrCidr.Decode((LightJson.JsonObject)_value, agent))),
                    dhcpServerId = (string)json["dhcpServerId"],
                    dhcpPreferredHostname = (string)json["dhcpPreferredHostname"],
                    raManaged = (bool)json["raManaged"],
                    raOtherConf = (bool)json["raOtherConf"]
                };
            }
        }
            
        /// <summary>
        /// Wireless link settings. The eap field always exists: it defaults to a new
        /// EapAuthSettings_3_0_0 and Encode always writes it, even when authType does not choose
        /// EAP. An mtu of 0 means the driver default, according to its doc, and the value is sent
        /// unchanged. psk and clearPsk follow the same pattern as the EAP clear flags: both travel
        /// together and nothing here resolves them.
        /// </summary>
        public class WlanSettings_4_0_0 : ICloneable {

            /// <summary>
            /// Enables support for 802.11n high throughput
            /// </summary>
            public bool enableHT = false;
            
            /// <summary>
            /// The service set identifier (max 32 ASCII chars).
            /// </summary>
            public string ssid = "";
            
            /// <summary>
            /// The basic service set identifier (empty or MAC).
            /// </summary>
            public string bssid = "";
            
            /// <summary>
            /// The wlan MTU. A value of 0 use the driver default and don't set explicit MTU.
            /// </summary>
            public int mtu = 0;
            
            /// <summary>
            /// The security protocol.
            /// </summary>
            public WlanSecProtocol secProtocol = WlanSecProtocol.WPA2;
            
            /// <summary>
            /// The authentication type used for the selected security protocol.
            /// </summary>
            public WlanAuthType_2_0_0 authType = WlanAuthType_2_0_0.WLAN_AUTH_NONE;
            
            /// <summary>
            /// The network access password.
            /// </summary>
            public string psk = "";
            
            /// <summary>
            /// Set to true to clear the network access password. This overrides a non empty
            /// psk field.
            /// </summary>
            public bool clearPsk = false;
            
            /// <summary>
            /// The EAP settings used when we use an IEEE 802.1X security protocol with EAP authentication (like WPA2 802.1X).
            /// </summary>
            public EapAuthSettings_3_0_0 eap = new EapAuthSettings_3_0_0();
            

            /// <summary>
            /// eap is copied by reference, so the clone and the source share one
            /// EapAuthSettings_3_0_0. Changing eap.password through either object is seen by both.
            /// Every other field is a value type or an immutable string.
            /// </summary>
            public object Clone() {
                return new WlanSettings_4_0_0() { enableHT = this.enableHT, ssid = this.ssid, bssid = this.bssid, mtu = this.mtu, secProtocol = this.secProtocol, authType = this.authType, psk = this.psk, clearPsk = this.clearPsk, eap = this.eap };
            }

            /// <summary>
            /// Nests the full EAP object produced by EapAuthSettings_3_0_0.Encode under the eap
            /// key. A null eap throws here. mtu is written as a plain integer, and the two enums
            /// are written as integers.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject
                {
                    ["enableHT"] = enableHT,
                    ["ssid"] = ssid,
                    ["bssid"] = bssid,
                    ["mtu"] = mtu,
                    ["secProtocol"] = (int)secProtocol,
                    ["authType"] = (int)authType,
                    ["psk"] = psk,
                    ["clearPsk"] = clearPsk,
                    ["eap"] = eap.Encode()
                };
            }
            
            /// <summary>
            /// The eap key must hold a JSON object. It is decoded by EapAuthSettings_3_0_0.Decode,
            /// which receives the same agent. secProtocol and authType are cast back from integers
            /// with no range check, and mtu is read as an integer.
            /// </summary>
            public static WlanSettings_4_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new WlanSettings_4_0_0
                {
                    enableHT = (bool)json["enableHT"],
                    ssid = (string)json["ssid"],
                    bssid = (string)json["bssid"],
                    mtu = (int)json["mtu"],
                    secProtocol = (WlanSecProtocol)(int)json["secProtocol"],
                    authType = (WlanAuthType_2_0_0)(int)json["authType"],
                    psk = (string)json["psk"],
                    clearPsk = (bool)json["clearPsk"],
                    eap = EapAuthSettings_3_0_0.Decode((LightJson.JsonObject)json["eap"], agent)
                };
            }
        }
            
        /// <summary>
        /// Joins an enable flag with two InterfaceIpSettings_4_0_0 values, one per address family.
        /// Both use the same type, so only the ipv4 and ipv6 field and key names tell them apart.
        /// Swapping the keys would silently swap the families.
        /// </summary>
        public class InterfaceSettings_4_0_0 : ICloneable {

            /// <summary>
            /// Specifies if the network interface is enabled
            /// </summary>
            public bool enabled = false;
            
            /// <summary>
            /// The IPv4 interface settings.
            /// </summary>
            public InterfaceIpSettings_4_0_0 ipv4 = new InterfaceIpSettings_4_0_0();
            
            /// <summary>
            /// The IPv6 interface settings.
            /// </summary>
            public InterfaceIpSettings_4_0_0 ipv6 = new InterfaceIpSettings_4_0_0();
            

            /// <summary>
            /// ipv4 and ipv6 are copied by reference, so the clone shares both
            /// InterfaceIpSettings_4_0_0 objects with the source. A change made to them through one
            /// instance is seen through the other.
            /// </summary>
            public object Clone() {
                return new InterfaceSettings_4_0_0() { enabled = this.enabled, ipv4 = this.ipv4, ipv6 = this.ipv6 };
            }

            /// <summary>
            /// Hands each address family to InterfaceIpSettings_4_0_0.Encode and nests the result
            /// under its own key. A null ipv4 or ipv6 throws.
            /// </summary>
            public LightJson.JsonObject Encode()
            {
                return new LightJson.JsonObject
                {
                    ["enabled"] = enabled,
                    ["ipv4"] = ipv4.Encode(),
                    ["ipv6"] = ipv6.Encode()
                };
            }
            
            /// <summary>
            /// Each of the ipv4 and ipv6 keys must hold a JSON object. Each is decoded by
            /// InterfaceIpSettings_4_0_0.Decode with the same agent, giving two separate instances.
            /// </summary>
            public static InterfaceSettings_4_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
                return new InterfaceSettings_4_0_0
                {
                    enabled = (bool)json["enabled"],
                    ipv4 = InterfaceIpSettings_4_0_0.Decode((LightJson.JsonObject)json["ipv4"], agent),
                    ipv6 = InterfaceIpSettings_4_0_0.Decode((LightJson.JsonObject)json["ipv6"], agent)
                };
            }
        }
            
        /// <summary>
        /// Emitted if the ethernet failover mechanism failed over to the new network interface ifName. 
        /// </summary>
        public class EthernetFailoverEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event {

            /// <summary>
            /// The network interface we failed over to (eth0, eth1,...).
            /// </summary>
            public string ifName = "";
            
            /// <summary>
            /// A user defined label for the network interface.
            /// </summary>
            public string ifLabel = "";
            
        /// <summary>
        /// A single static descriptor shared by every instance. It names the event with a fixed
        /// type string and passes the base Event.typeInfo as the second argument, which links this
        /// type to Event. ifName and ifLabel, described above, default to empty strings.
        /// </summary>
        public static readonly TypeInfo typeInfo = new TypeInfo("net.EthernetFailoverEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);
    }
}
