/*
 * Plain data classes for IPv6 and IPv4 routing entries, WLAN status, LAN link settings and EAP
 * authentication settings, each able to copy itself and move to and from LightJson objects. Each
 * class pairs an instance Encode, which writes every field under a key equal to its field name,
 * with a static Decode that reads the same keys back. Enum fields travel as their underlying
 * integers. Clone and Encode read the fields in place, and Decode builds a new instance, so no
 * state is shared between calls and no call order is needed.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// Routing entry whose three fields are held as strings, so the code does not parse or check
    /// address or interface formats.
    /// </summary>
    public class IPv6RoutingEntry : ICloneable {
            public string dest="";
            public string nexthop="";
            public string intf="";
        public  IPv6RoutingEntry() {
        }

       /// <summary>
       /// Copies field by field into a new instance; because every field here is an immutable
       /// string, the copy is fully independent of the original.
       /// </summary>
       public object Clone() {
          IPv6RoutingEntry result = new IPv6RoutingEntry();

        {
            result.dest= dest;
            result.nexthop= nexthop;
            result.intf= intf;
        }

            return result;
        }
        /// <summary>
        /// Keys must stay identical to the ones Decode reads, or an Encode followed by a Decode
        /// will not restore the same values.
        /// </summary>
        public JsonObject Encode() {
            var result = new JsonObject();
            {
                result["dest"]=dest;
            }
            {
                result["nexthop"]=nexthop;
            }
            {
                result["intf"]=intf;
            }
            return result;
        }
       /// <summary>
       /// Every field is assigned from the JSON, so the field initializers are defaults only for
       /// objects built with the constructor, not fallbacks for keys absent from the input.
       /// </summary>
       public static IPv6RoutingEntry Decode(JsonObject json, Agent agent) {
            IPv6RoutingEntry result = new IPv6RoutingEntry();

            {
                result.dest = (string)json["dest"];
            }
            {
                result.nexthop = (string)json["nexthop"];
            }
            {
                result.intf = (string)json["intf"];
            }

            return result;
        }
    }

    /// <summary>
    /// Same layout and JSON keys as the IPv6 entry; only the documented meaning of the fields
    /// differs.
    /// </summary>
    public class IPv4RoutingEntry : ICloneable {
            /// <summary>IP destination address. Convert as string seems to be the straightforward way in REST.</summary>
            public string dest="";
            /// <summary>IP next hop.</summary>
            public string nexthop="";
            /// <summary>Interface to be used. 
            /// Empty string means, don't care.</summary>
            public string intf="";
        public  IPv4RoutingEntry() {
        }

       /// <summary>
       /// Copies by plain assignment, which gives an independent copy because all fields are
       /// immutable strings.
       /// </summary>
       public object Clone() {
          IPv4RoutingEntry result = new IPv4RoutingEntry();

        {
            result.dest= dest;
            result.nexthop= nexthop;
            result.intf= intf;
        }

            return result;
        }
        public JsonObject Encode() {
            var result = new JsonObject();
            {
                result["dest"]=dest;
            }
            {
                result["nexthop"]=nexthop;
            }
            {
                result["intf"]=intf;
            }
            return result;
        }
       /// <summary>
       /// Reads exactly the keys Encode writes; the field defaults are replaced by whatever the
       /// JSON yields.
       /// </summary>
       public static IPv4RoutingEntry Decode(JsonObject json, Agent agent) {
            IPv4RoutingEntry result = new IPv4RoutingEntry();

            {
                result.dest = (string)json["dest"];
            }
            {
                result.nexthop = (string)json["nexthop"];
            }
            {
                result.intf = (string)json["intf"];
            }

            return result;
        }
    }

    /// <summary>
    /// Snapshot of a wireless association; the defaults (not associated, channel 0, unknown width)
    /// describe the state before any data is filled in.
    /// </summary>
    public class WlanInfo : ICloneable {
            /// <summary>If set, we have successfully associated with a wlan</summary>
            public bool associated=false;
            public string ssid="";
            public string bssid="";
            public int channel=0;
            /// <summary>
            /// Defaults to the unknown width so a freshly built object does not claim a real
            /// channel width.
            /// </summary>
            public WlanChannelWidth channelWidth=WlanChannelWidth.CHANNEL_WIDTH_UNKNOWN;
        public  WlanInfo() {
        }

       /// <summary>
       /// All fields are value types or immutable strings, so assignment yields an independent
       /// copy.
       /// </summary>
       public object Clone() {
          WlanInfo result = new WlanInfo();

        {
            result.associated= associated;
            result.ssid= ssid;
            result.bssid= bssid;
            result.channel= channel;
            result.channelWidth= channelWidth;
        }

            return result;
        }
        public JsonObject Encode() {
            var result = new JsonObject();
            {
                result["associated"]=associated;
            }
            {
                result["ssid"]=ssid;
            }
            {
                result["bssid"]=bssid;
            }
            {
                result["channel"]=channel;
            }
            {
                // The enum is written as its underlying integer, so an enum member with value 2
                // becomes "channelWidth": 2, and renumbering the enum changes the JSON format.
                result["channelWidth"]=(int)channelWidth;
            }
            return result;
        }
       /// <summary>
       /// Reads the same five keys Encode writes, converting the integer width back to the enum.
       /// </summary>
       public static WlanInfo Decode(JsonObject json, Agent agent) {
            WlanInfo result = new WlanInfo();

            {
                result.associated = (bool)json["associated"];
            }
            {
                result.ssid = (string)json["ssid"];
            }
            {
                result.bssid = (string)json["bssid"];
            }
            {
                result.channel = (int)json["channel"];
            }
            {
                // Casting an int to an enum in C# does not check it, so a number with no matching
                // member is kept as an undefined enum value rather than rejected.
                result.channelWidth = (WlanChannelWidth)(int)json["channelWidth"];
            }

            return result;
        }
    }

    /// <summary>
    /// Link speed and duplex settings, both defaulting to automatic negotiation.
    /// </summary>
    public class LanInterfaceSettings : ICloneable {
            public LanSpeed speed=LanSpeed.LAN_SPEED_AUTO;
            public LanDuplex duplex=LanDuplex.LAN_DUPLEX_AUTO;
        public  LanInterfaceSettings() {
        }

       public object Clone() {
          LanInterfaceSettings result = new LanInterfaceSettings();

        {
            result.speed= speed;
            result.duplex= duplex;
        }

            return result;
        }
        public JsonObject Encode() {
            var result = new JsonObject();
            {
                // Speed and duplex are both sent as integers, so client and device must agree on
                // the enum numbering.
                result["speed"]=(int)speed;
            }
            {
                result["duplex"]=(int)duplex;
            }
            return result;
        }
       /// <summary>
       /// Converts the integers back to the enums without checking them against the defined
       /// members.
       /// </summary>
       public static LanInterfaceSettings Decode(JsonObject json, Agent agent) {
            LanInterfaceSettings result = new LanInterfaceSettings();

            {
                result.speed = (LanSpeed)(int)json["speed"];
            }
            {
                result.duplex = (LanDuplex)(int)json["duplex"];
            }

            return result;
        }
    }

    /// <summary>
    /// Settings for 802.1X authentication; the fields cover the identity and password, the outer
    /// and inner methods, the CA chain and the certificate checks.
    /// </summary>
    public class EapAuthSettings_2_0_0 : ICloneable {
            public string identity="";
            /// <summary>Empty string, if there is no password currently set on the device.</summary>
            public string password="";
            /// <summary>Set to true if the password is empty.</summary>
            public bool clearPassword=false;
            /// <summary>EAP outer authentication method.</summary>
            public EapOuterAuthMethod outerMethod=EapOuterAuthMethod.PEAP;
            /// <summary>EAP inner authentication method.</summary>
            public EapInnerAuthMethod innerMethod=EapInnerAuthMethod.MSCHAPv2;
            /// <summary>CA certificate chain for EAP
            ///
            /// This is a set of PEM encoded CA certificates.
            /// All CA certificates in the block must be non-expired.</summary>
            public string caCertChain="";
            /// <summary>Force the EAP authentication to only accept the certificate from
            ///  the RADIUS server that is installed in the unit.</summary>
            public bool forceTrustedCert=false;
            /// <summary>Set to true, if the authentification server does not make have a reliable time setting.
            /// This might affect the certificat expiration check during EAP -TLS authentification.</summary>
            public bool allowOffTimeRangeCerts=false;
            /// <summary>Currently an internal property for an additional convenience function.
            /// This might affect the "Not Yet Valid" check during certification chain authentification.</summary>
            public bool allowNotYetValidCertsIfTimeBeforeBuild=false;
            /// <summary>Name of the authentication server. Defines the server name to check against the server certificate.
            /// If the authentication server appears with a certificate with a different server name, authentification will fail.</summary>
            public string authServerName="";
        public  EapAuthSettings_2_0_0() {
        }

       /// <summary>
       /// Copies all ten fields; strings are immutable and the rest are bools or enums, so the copy
       /// shares nothing changeable with the original.
       /// </summary>
       public object Clone() {
          EapAuthSettings_2_0_0 result = new EapAuthSettings_2_0_0();

        {
            result.identity= identity;
            result.password= password;
            result.clearPassword= clearPassword;
            result.outerMethod= outerMethod;
            result.innerMethod= innerMethod;
            result.caCertChain= caCertChain;
            result.forceTrustedCert= forceTrustedCert;
            result.allowOffTimeRangeCerts= allowOffTimeRangeCerts;
            result.allowNotYetValidCertsIfTimeBeforeBuild= allowNotYetValidCertsIfTimeBeforeBuild;
            result.authServerName= authServerName;
        }

            return result;
        }
        /// <summary>
        /// Writes all ten fields, including the password and CA chain, as plain JSON strings under
        /// their field names.
        /// </summary>
        public JsonObject Encode() {
            var result = new JsonObject();
            {
                result["identity"]=identity;
            }
            {
                // The password is written as stored, so an empty string is sent when no password
                // is set.
                result["password"]=password;
            }
            {
                result["clearPassword"]=clearPassword;
            }
            {
                result["outerMethod"]=(int)outerMethod;
            }
            {
                result["innerMethod"]=(int)innerMethod;
            }
            {
                result["caCertChain"]=caCertChain;
            }
            {
                result["forceTrustedCert"]=forceTrustedCert;
            }
            {
                result["allowOffTimeRangeCerts"]=allowOffTimeRangeCerts;
            }
            {
                result["allowNotYetValidCertsIfTimeBeforeBuild"]=allowNotYetValidCertsIfTimeBeforeBuild;
            }
            {
                result["authServerName"]=authServerName;
            }
            return result;
        }
       /// <summary>
       /// Reads the ten keys Encode writes; the bool and enum casts turn JSON booleans and integers
       /// back into fields.
       /// </summary>
       public static EapAuthSettings_2_0_0 Decode(JsonObject json, Agent agent) {
            EapAuthSettings_2_0_0 result = new EapAuthSettings_2_0_0();

            {
                result.identity = (string)json["identity"];
            }
            {
                result.password = (string)json["password"];
            }
            {
                result.clearPassword = (bool)json["clearPassword"];
            }
            {
                // Both auth methods come back through int casts, so the JSON numbers must match
                // the enum values used when encoding.
                result.outerMethod = (EapOuterAuthMethod)(int)json["outerMethod"];
            }
            {
                result.innerMethod = (EapInnerAuthMethod)(int)json["innerMethod"];
            }
            {
                result.caCertChain = (string)json["caCertChain"];
            }
            {
                result.forceTrustedCert = (bool)json["forceTrustedCert"];
            }
            {
                result.allowOffTimeRangeCerts = (bool)json["allowOffTimeRangeCerts"];
            }
            {
                result.allowNotYetValidCertsIfTimeBeforeBuild = (bool)json["allowNotYetValidCertsIfTimeBeforeBuild"];
            }
            {
                result.authServerName = (string)json["authServerName"];
            }

            return result;
        }
    }
}
