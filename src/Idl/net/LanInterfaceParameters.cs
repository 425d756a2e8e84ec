using System;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    ///  Common LAN interface parameters
    /// </summary>
    public class LanInterfaceParameters : ICloneable {
        /// <summary>
        /// The speed of the interface
        /// </summary>
        public Com.Jalsarix.Idl.net.LanSpeed speed = Com.Jalsarix.Idl.net.LanSpeed.LAN_SPEED_AUTO;
        /// <summary>
        /// The duplex mode of the interface
        /// </summary>
        public Com.Jalsarix.Idl.net.LanDuplex duplex = Com.Jalsarix.Idl.net.LanDuplex.LAN_DUPLEX_AUTO;
        /// <summary>
        /// Enabled/disable auto-negotiation on that LAN interface
        /// </summary>
        public bool autonegotiation = (false);
        /// <summary>
        /// Status of the LAN link: 
        /// true - link present
        /// false - link is not present (e.g. the network cable is not plugged in)
        /// </summary>
        public bool link = (false);
    
        public LanInterfaceParameters()  {
    
        }
    
        public object Clone() {
            LanInterfaceParameters newObj = new LanInterfaceParameters();
            newObj.speed = this.speed;
            newObj.duplex = this.duplex;
            newObj.autonegotiation = this.autonegotiation;
            newObj.link = this.link;
            return newObj;
        }

        public LightJson.JsonObject Encode() {
            LightJson.JsonObject json = new LightJson.JsonObject();
            json["speed"] = (double)speed;
            json["duplex"] = (double)duplex;
            json["autonegotiation"] = autonegotiation;
            json["link"] = link;
            return json;
        }

        public static LanInterfaceParameters Decode(LightJson.JsonObject json, Agent agent) {
            LanInterfaceParameters obj = new LanInterfaceParameters();
            obj.speed = (LanSpeed) (int) json["speed"];
            obj.duplex = (LanDuplex) (int) json["duplex"];
            obj.autonegotiation = (bool) json["autonegotiation"];
            obj.link = (bool) json["link"];
            return obj;
        }

    } // end class LanInterfaceParameters
} // end namespace Com.Jalsarix.Idl.net
