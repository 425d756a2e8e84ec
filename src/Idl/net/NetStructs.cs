// Written for the SDK: net structs that the files here use but whose fields no file lists; each keeps the JSON object
// it was decoded from (as DeviceManager_5_0_0.Statistics does).
namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// Keeps a decoded object whole: Decode stores json, Encode returns it, and no key is read or
    /// checked on the way.
    /// </summary>
    public class InterfaceIPv4Info : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public InterfaceIPv4Info() {
        }
        public object Clone() {
            return new InterfaceIPv4Info { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        /// <summary>
        /// Keeps the caller's JsonObject itself, so later edits the caller makes to json show in
        /// this struct.
        /// </summary>
        public static InterfaceIPv4Info Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new InterfaceIPv4Info { fields = json };
        }
    }

    /// <summary>
    /// A type separate from InterfaceIPv4Info with the same shape; because Decode reads no key, an
    /// object of either kind decodes into either type without error.
    /// </summary>
    public class InterfaceIPv6Info : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public InterfaceIPv6Info() {
        }
        public object Clone() {
            return new InterfaceIPv6Info { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static InterfaceIPv6Info Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new InterfaceIPv6Info { fields = json };
        }
    }

    /// <summary>
    /// Starts with an empty JsonObject, so a new EthInfo encodes as {} rather than null.
    /// </summary>
    public class EthInfo : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public EthInfo() {
        }
        public object Clone() {
            return new EthInfo { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        /// <summary>
        /// Never fails on content: with no key read, even an empty object gives a valid EthInfo.
        /// </summary>
        public static EthInfo Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new EthInfo { fields = json };
        }
    }

    /// <summary>
    /// No code here converts between EthInfo and EthInfo_1_0_1; both hold a plain JsonObject, so
    /// the same object can be given to either Decode.
    /// </summary>
    public class EthInfo_1_0_1 : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public EthInfo_1_0_1() {
        }
        public object Clone() {
            return new EthInfo_1_0_1 { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static EthInfo_1_0_1 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new EthInfo_1_0_1 { fields = json };
        }
    }

    public class DnsInfo : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public DnsInfo() {
        }
        /// <summary>
        /// Copies the reference only, so after Clone both DnsInfo objects share one JsonObject and
        /// an edit through either is seen by both.
        /// </summary>
        public object Clone() {
            return new DnsInfo { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static DnsInfo Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new DnsInfo { fields = json };
        }
    }

    public class RoutingInfo : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public RoutingInfo() {
        }
        public object Clone() {
            return new RoutingInfo { fields = this.fields };
        }
        /// <summary>
        /// Returns the stored object, not a copy, so changes to the returned JsonObject change this
        /// RoutingInfo too.
        /// </summary>
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static RoutingInfo Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new RoutingInfo { fields = json };
        }
    }

    /// <summary>
    /// PortForwardingInfo, PortForwardingSettings and PortForwardingSettings_2_0_0 are distinct
    /// types with the same shape, each wrapping one JsonObject.
    /// </summary>
    public class PortForwardingInfo : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public PortForwardingInfo() {
        }
        public object Clone() {
            return new PortForwardingInfo { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        /// <summary>
        /// The agent parameter is not used, and json is kept as given, so a null json leaves fields
        /// null.
        /// </summary>
        public static PortForwardingInfo Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new PortForwardingInfo { fields = json };
        }
    }

    /// <summary>
    /// Any key in the decoded object, whether this code names it or not, is kept through a Decode
    /// and Encode round trip.
    /// </summary>
    public class EapAuthSettings_3_0_0 : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public EapAuthSettings_3_0_0() {
        }
        public object Clone() {
            return new EapAuthSettings_3_0_0 { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static EapAuthSettings_3_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new EapAuthSettings_3_0_0 { fields = json };
        }
    }

    public class EapSettings_2_0_0 : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public EapSettings_2_0_0() {
        }
        /// <summary>
        /// Shallow: the clone and the source hold one JsonObject.
        /// </summary>
        public object Clone() {
            return new EapSettings_2_0_0 { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        /// <summary>
        /// Takes any JsonObject without looking at it, so an object shaped for another struct still
        /// decodes here.
        /// </summary>
        public static EapSettings_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new EapSettings_2_0_0 { fields = json };
        }
    }

    public class DnsSettings : System.ICloneable {
        /// <summary>
        /// Public and writable, so callers may put another JsonObject here; Clone and Encode then
        /// use the new one.
        /// </summary>
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public DnsSettings() {
        }
        public object Clone() {
            return new DnsSettings { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static DnsSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new DnsSettings { fields = json };
        }
    }

    /// <summary>
    /// A type apart from DnsSettings; both are thin holders of one JsonObject, and neither reads a
    /// key.
    /// </summary>
    public class DnsSettings_2_0_0 : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public DnsSettings_2_0_0() {
        }
        public object Clone() {
            return new DnsSettings_2_0_0 { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        /// <summary>
        /// Each call returns a new DnsSettings_2_0_0, while its fields is the very object passed
        /// in.
        /// </summary>
        public static DnsSettings_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new DnsSettings_2_0_0 { fields = json };
        }
    }

    public class PortForwardingSettings : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public PortForwardingSettings() {
        }
        /// <summary>
        /// The clone is a new PortForwardingSettings but not a new JsonObject, so it does not
        /// shield the original's keys from edits.
        /// </summary>
        public object Clone() {
            return new PortForwardingSettings { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static PortForwardingSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new PortForwardingSettings { fields = json };
        }
    }

    public class PortForwardingSettings_2_0_0 : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public PortForwardingSettings_2_0_0() {
        }
        public object Clone() {
            return new PortForwardingSettings_2_0_0 { fields = this.fields };
        }
        /// <summary>
        /// Returns fields as it stands, which is null only if Decode was given null or the field
        /// was set to null.
        /// </summary>
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static PortForwardingSettings_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new PortForwardingSettings_2_0_0 { fields = json };
        }
    }

    public class IpRoutingSettings : System.ICloneable {
        /// <summary>
        /// Set here, so the parameterless constructor, whose body is empty, still leaves a usable
        /// empty object.
        /// </summary>
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public IpRoutingSettings() {
        }
        public object Clone() {
            return new IpRoutingSettings { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static IpRoutingSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new IpRoutingSettings { fields = json };
        }
    }

    public class IpRoutingSettings_2_0_0 : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public IpRoutingSettings_2_0_0() {
        }
        public object Clone() {
            return new IpRoutingSettings_2_0_0 { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        /// <summary>
        /// Unlike net.IpAddrCidr.Decode, which reads named keys, this stores the object unread, so
        /// a missing or misspelled key raises nothing here.
        /// </summary>
        public static IpRoutingSettings_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new IpRoutingSettings_2_0_0 { fields = json };
        }
    }

    /// <summary>
    /// Holds a whole settings object as one JsonObject; a single setting can be reached only by
    /// reading fields by key.
    /// </summary>
    public class CommonSettings_3_0_0 : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public CommonSettings_3_0_0() {
        }
        public object Clone() {
            return new CommonSettings_3_0_0 { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static CommonSettings_3_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new CommonSettings_3_0_0 { fields = json };
        }
    }

    public class EthSettings_4_0_0 : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public EthSettings_4_0_0() {
        }
        /// <summary>
        /// Clone returns object, so callers cast the result back to EthSettings_4_0_0; the cast
        /// holds because the new object is always of this type.
        /// </summary>
        public object Clone() {
            return new EthSettings_4_0_0 { fields = this.fields };
        }
        /// <summary>
        /// Passing the returned object on as it is sends exactly the keys this struct holds, no
        /// more and no fewer.
        /// </summary>
        public LightJson.JsonObject Encode() {
            return fields;
        }
        public static EthSettings_4_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new EthSettings_4_0_0 { fields = json };
        }
    }

    public class WlanSettings_4_0_0 : System.ICloneable {
        public LightJson.JsonObject fields = new LightJson.JsonObject();

        public WlanSettings_4_0_0() {
        }
        public object Clone() {
            return new WlanSettings_4_0_0 { fields = this.fields };
        }
        public LightJson.JsonObject Encode() {
            return fields;
        }
        /// <summary>
        /// For example, Decode of {"a":1} gives a WlanSettings_4_0_0 whose Encode returns that same
        /// {"a":1} object.
        /// </summary>
        public static WlanSettings_4_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            return new WlanSettings_4_0_0 { fields = json };
        }
    }
}
