using System;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// Common network configuration settings associated with the IP communication layer
    /// </summary>
    public class NetworkConfigIP : ICloneable {
        /// <summary>
        /// True indicates that IPv6 addresses are preferred over IPv4.
        /// </summary>
        public bool gai_prefer_ipv6 = (false);
    
        public NetworkConfigIP()  {
    
        }
    
        public object Clone() {
            NetworkConfigIP newObj = new NetworkConfigIP();
            newObj.gai_prefer_ipv6 = this.gai_prefer_ipv6;
            return newObj;
        }

        public LightJson.JsonObject Encode() {
            LightJson.JsonObject json = new LightJson.JsonObject();
            json["gai_prefer_ipv6"] = gai_prefer_ipv6;
            return json;
        }

        public static NetworkConfigIP Decode(LightJson.JsonObject json, Agent agent) {
            NetworkConfigIP obj = new NetworkConfigIP();
            obj.gai_prefer_ipv6 = (bool) json["gai_prefer_ipv6"];
            return obj;
        }

    } // end class NetworkConfigIP
} // end namespace Com.Jalsarix.Idl.net
