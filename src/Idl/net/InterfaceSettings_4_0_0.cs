/*
 * Holds an interface's enabled flag and its IPv4 and IPv6 settings, both of one type, and converts
 * them to and from JSON under the keys enabled, ipv4 and ipv6.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.net
{
    public class InterfaceSettings_4_0_0 : System.ICloneable
    {
        public bool enabled = false;
        public InterfaceIpSettings_4_0_0 ipv4 = new InterfaceIpSettings_4_0_0();
        public InterfaceIpSettings_4_0_0 ipv6 = new InterfaceIpSettings_4_0_0();

        public InterfaceSettings_4_0_0 ()
        {
        }


        /// <summary>
        /// Copies the two IP settings fields as is, without calling Clone on them.
        /// </summary>
        public object Clone()
        {
            InterfaceSettings_4_0_0 result = new InterfaceSettings_4_0_0 ();
            result.enabled = this.enabled;
            result.ipv4 = this.ipv4;
            result.ipv6 = this.ipv6;
            return result;
        }


        public JsonObject Encode()
        {
            JsonObject result = new JsonObject();
            result["enabled"] = this.enabled;
            result["ipv4"] = this.ipv4.Encode();
            result["ipv6"] = this.ipv6.Encode();
            return result;
        }


        /// <summary>
        /// Reads the keys Encode writes, so a key renamed in one method must change in the other
        /// too; both IP decoders get the same agent.
        /// </summary>
        public static InterfaceSettings_4_0_0 Decode(JsonObject json, Agent agent)
        {
            InterfaceSettings_4_0_0 val = new InterfaceSettings_4_0_0 ();
            val.enabled = (bool)json["enabled"];
            val.ipv4 = InterfaceIpSettings_4_0_0.Decode(json["ipv4"], agent);
            val.ipv6 = InterfaceIpSettings_4_0_0.Decode(json["ipv6"], agent);
            return val;
        }
    }

}
