/*
 * Holds the dns, routing and port forwarding parts of a common network configuration and maps them
 * to and from a JSON object under the keys dns, routing and portForwarding. Encode and Decode each
 * delegate to the nested types, and Decode hands the agent on to every nested decoder.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.net {
    public class CommonInfo : System.ICloneable
    {
            public DnsInfo dns = new DnsInfo();
            public RoutingInfo routing = new RoutingInfo();
            public PortForwardingInfo portForwarding = new PortForwardingInfo();

        public CommonInfo ()
        {
        }


        /// <summary>
        /// Assigns each nested field to the copy as is, without calling Clone on it.
        /// </summary>
        public object Clone()
        {
            CommonInfo result = new CommonInfo ();
            result.dns = this.dns;
            result.routing = this.routing;
            result.portForwarding = this.portForwarding;
            return result;
        }


        public JsonObject Encode()
        {
            JsonObject result = new JsonObject();
            result["dns"] = this.dns.Encode();
            result["routing"] = this.routing.Encode();
            result["portForwarding"] = this.portForwarding.Encode();
            return result;
        }


        public static CommonInfo Decode(JsonObject json, Agent agent)
        {
            CommonInfo val = new CommonInfo ();
            val.dns = DnsInfo.Decode(json["dns"], agent);
            val.routing = RoutingInfo.Decode(json["routing"], agent);
            val.portForwarding = PortForwardingInfo.Decode(json["portForwarding"], agent);
            return val;
        }
    }
}
