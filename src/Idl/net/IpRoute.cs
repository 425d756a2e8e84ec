using System;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// $IP_ROUTE_V200
    /// Struct IpRoute contains all information about one IP route.
    /// </summary>
    public class IpRoute: ICloneable {
        /// <summary>
        /// Destination network address and CIDR
        /// </summary>
        public Com.Jalsarix.Idl.net.IpAddrCidr destNetAddrCidr = new Com.Jalsarix.Idl.net.IpAddrCidr();

        /// <summary>
        /// Next hop IP address
        /// </summary>
        public System.String nextHopAddr = "";

        /// <summary>
        /// Network interface device name (e.g. "eth0")
        /// </summary>
        public System.String ifName = "";

        /// <summary>
        /// Create a new instance and initialize all
        /// members to default values.
        /// </summary>
        public IpRoute() {}

        public object Clone() {
            IpRoute newStruct = new IpRoute();
            newStruct.destNetAddrCidr = destNetAddrCidr;
            newStruct.nextHopAddr = nextHopAddr;
            newStruct.ifName = ifName;

            return newStruct;
        }

        public JsonObject Encode() {
            JsonObject jsonValue = new JsonObject();
            jsonValue["destNetAddrCidr"] = this.destNetAddrCidr.Encode();
            jsonValue["nextHopAddr"] = this.nextHopAddr;
            jsonValue["ifName"] = this.ifName;

            return jsonValue;
        }

        public static IpRoute Decode(JsonObject json, Agent agent) {
            IpRoute newStruct = new IpRoute();
            newStruct.destNetAddrCidr = Com.Jalsarix.Idl.net.IpAddrCidr.Decode((JsonObject) json["destNetAddrCidr"], agent);
            newStruct.nextHopAddr = (string) json["nextHopAddr"];
            newStruct.ifName = (string) json["ifName"];

            return newStruct;
        }
    }
}
