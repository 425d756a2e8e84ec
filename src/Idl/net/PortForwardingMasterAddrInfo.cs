/*
 * Holds a network interface name and an address as two strings. It converts them to and from a
 * LightJson object whose keys match the field names, so the output of Encode can be read back by
 * Decode.
 */
using System;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.Idl.net {
    public class PortForwardingMasterAddrInfo : ICloneable {

        public System.String ifName = "";
        public System.String addr = "";

        /// <summary>
        /// Strings are immutable, so copying the references gives a clone that stays independent of
        /// the original.
        /// </summary>
        public Object Clone() {
            return new PortForwardingMasterAddrInfo {
                   ifName = this.ifName,
                   addr = this.addr,
            };
        }

        public LightJson.JsonObject Encode() {
            LightJson.JsonObject jsonObject = new LightJson.JsonObject();
            jsonObject["ifName"] = this.ifName;
            jsonObject["addr"] = this.addr;
            return jsonObject;
        }

        public static PortForwardingMasterAddrInfo Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            PortForwardingMasterAddrInfo result = new PortForwardingMasterAddrInfo();
            result.ifName = (System.String)(json["ifName"]);
            result.addr = (System.String)(json["addr"]);
            return result;
        }

    }
}
