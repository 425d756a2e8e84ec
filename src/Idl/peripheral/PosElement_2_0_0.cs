/*
 * Represents one position as a port type and a port string, with Clone, Encode and Decode methods
 * that follow the same pattern as the package types that contain it.
 */
using System;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.peripheral
{
    public class PosElement_2_0_0 : System.ICloneable
    {
        /// <summary>
        /// Encode writes portType as its integer value, and Decode casts the received integer back
        /// without checking that it names a defined PortType_2_0_0 member.
        /// </summary>
        public PortType_2_0_0 portType = PortType_2_0_0.ONBOARD;
        public string port = "";
        public PosElement_2_0_0()
        {
        }
        public object Clone()
        {
            return new PosElement_2_0_0()
            {
                portType = this.portType,
                port = this.port
            };  
        }
        public LightJson.JsonObject Encode()
        {
            return new LightJson.JsonObject()
            {
                ["portType"] = (int)this.portType,
                ["port"] = this.port
            };
        }
        public static PosElement_2_0_0 Decode(LightJson.JsonObject json, Agent agent)
        {
            return new Com.Jalsarix.Idl.peripheral.PosElement_2_0_0()
            {
                portType = (PortType_2_0_0)(int)json["portType"],
                port = (string)json["port"]
            };
        }
    }
}
