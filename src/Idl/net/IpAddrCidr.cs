// Written for the SDK: net.IpAddrCidr, an address with its prefix length.
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    public class IpAddrCidr : System.ICloneable {
        public string addr = "";
        public int prefixLen = 0;

        public IpAddrCidr() {
        }
        public object Clone() {
            return new IpAddrCidr { addr = this.addr, prefixLen = this.prefixLen };
        }
        public JsonObject Encode() {
            JsonObject json = new JsonObject();
            json["addr"] = addr;
            json["prefixLen"] = prefixLen;
            return json;
        }
        /// <summary>
        /// Reads exactly the two keys that Encode writes, so Decode(x.Encode(), agent) gives back
        /// equal addr and prefixLen; the agent is not used.
        /// </summary>
        public static IpAddrCidr Decode(JsonObject json, Agent agent) {
            return new IpAddrCidr { addr = (string)json["addr"], prefixLen = (int)json["prefixLen"] };
        }
    }
}
