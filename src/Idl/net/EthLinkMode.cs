using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// Ethernet link settings, this consist of a speed (e.g., 10) and a duplex mode (e.g. half duplex)
    /// </summary>
    public class EthLinkMode: System.ICloneable
    {
        /// <summary>
        /// Ethernet speed
        /// </summary>
        public EthSpeed speed = EthSpeed.SPEED_AUTO;
        
        /// <summary>
        /// Ethernet duplex mode
        /// </summary>
        public EthDuplexMode duplexMode = EthDuplexMode.DUPLEX_MODE_AUTO;
        
        public EthLinkMode()
        {
        }

        public object Clone()
        {
            object result = new EthLinkMode()
            {
                speed = this.speed,
                duplexMode = this.duplexMode
            };
            return result;
        }

        public JsonObject Encode()
        {
            return new JsonObject()
            {
                ["speed"] = (int)this.speed,
                ["duplexMode"] = (int)this.duplexMode
            };
        }

        public static EthLinkMode Decode(JsonObject json, Agent agent)
        {
            return new EthLinkMode()
            {
                speed = (EthSpeed)(int)json["speed"],
                duplexMode = (EthDuplexMode)(int)json["duplexMode"]
            };
        }
    }

}
