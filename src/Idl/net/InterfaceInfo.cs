/*
 * Describes one network interface and maps it to and from a JSON object keyed by field name. It
 * covers the names, type, enabled flag, master interface name, operational state, MAC address and
 * IPv4/IPv6 details. Scalar fields and enums are written directly. The ipv4 and ipv6 parts go
 * through their own Encode and Decode, with the agent passed along to them.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    public class InterfaceInfo : System.ICloneable
    {
        public string name = "";
        public string label = "";
        public InterfaceType type = InterfaceType.ETHERNET;
        public bool enabled = false;
        public string masterIfName = "";
        public InterfaceOpState state = InterfaceOpState.NOT_PRESENT;
        public string macAddr = "";
        public InterfaceIPv4Info ipv4 = new InterfaceIPv4Info();
        public InterfaceIPv6Info ipv6 = new InterfaceIPv6Info();

        public InterfaceInfo()
        {
        }

        /// <summary>
        /// Copies every field by assignment; ipv4 and ipv6 are assigned as they stand, not cloned
        /// themselves.
        /// </summary>
        public System.Object Clone()
        {
            var result = new InterfaceInfo();
            result.name = this.name;
            result.label = this.label;
            result.type = this.type;
            result.enabled = this.enabled;
            result.masterIfName = this.masterIfName;
            result.state = this.state;
            result.macAddr = this.macAddr;
            result.ipv4 = this.ipv4;
            result.ipv6 = this.ipv6;
            return result;
        }

        public JsonObject Encode()
        {
            var result = new JsonObject();
            result["name"] = name;
            result["label"] = label;
            // Enums are written as JSON numbers through a double cast, and Decode reads them back
            // through an int cast. For example, an enum member whose underlying value is 3 is
            // stored as 3 and restored as the same member.
            result["type"] = (double)type;
            result["enabled"] = enabled;
            result["masterIfName"] = masterIfName;
            result["state"] = (double)state;
            result["macAddr"] = macAddr;
            result["ipv4"] = ipv4.Encode();
            result["ipv6"] = ipv6.Encode();
            return result;
        }

        public static InterfaceInfo Decode(JsonObject json, Agent agent)
        {
            var result = new InterfaceInfo();
            // Every key is read without a presence check, so Decode expects the full object that
            // Encode produces.
            result.name = (string)json["name"];
            result.label = (string)json["label"];
            result.type = (InterfaceType)(int)json["type"];
            result.enabled = (bool)json["enabled"];
            result.masterIfName = (string)json["masterIfName"];
            result.state = (InterfaceOpState)(int)json["state"];
            result.macAddr = (string)json["macAddr"];
        result.ipv4 = InterfaceIPv4Info.Decode(json["ipv4"].AsJsonObject, agent);
        result.ipv6 = InterfaceIPv6Info.Decode(json["ipv6"].AsJsonObject, agent);
            return result;
        }
    }
}
