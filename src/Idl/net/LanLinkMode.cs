using System;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// $ETH_CFG_V300
    /// Structure specifies LAN settings.
    /// </summary>
    public class LanLinkMode: ICloneable {
        /// <summary>
        /// LAN speed (in Mbps)
        /// </summary>
        public Com.Jalsarix.Idl.net.LanSpeed speed = Com.Jalsarix.Idl.net.LanSpeed.LAN_SPEED_AUTO;

        /// <summary>
        /// LAN duplex
        /// </summary>
        public Com.Jalsarix.Idl.net.LanDuplex duplex = Com.Jalsarix.Idl.net.LanDuplex.LAN_DUPLEX_AUTO;

        /// <summary>
        /// Create a new instance and initialize all
        /// members to default values.
        /// </summary>
        public LanLinkMode() {}

        public object Clone() {
            LanLinkMode newStruct = new LanLinkMode();
            newStruct.speed = speed;
            newStruct.duplex = duplex;

            return newStruct;
        }

        public JsonObject Encode() {
            JsonObject jsonValue = new JsonObject();
            jsonValue["speed"] = (int) this.speed;
            jsonValue["duplex"] = (int) this.duplex;

            return jsonValue;
        }

        public static LanLinkMode Decode(JsonObject json, Agent agent) {
            LanLinkMode newStruct = new LanLinkMode();
            newStruct.speed = (Com.Jalsarix.Idl.net.LanSpeed) (int) json["speed"];
            newStruct.duplex = (Com.Jalsarix.Idl.net.LanDuplex) (int) json["duplex"];

            return newStruct;
        }
    }
}
