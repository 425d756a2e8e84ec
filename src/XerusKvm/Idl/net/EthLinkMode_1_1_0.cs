/*
 * Holds an Ethernet link's speed and duplex mode, both starting at their auto values, and converts
 * it to and from the JSON object used by the RPC layer. Clone copies both fields, and because they
 * are enums (value types) the copy is independent of the original.
 */
using System;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
namespace Com.Jalsarix.XerusKvm.Idl.net {
    /*
    * @idl.struct net.EthLinkMode
    * @brief Speed and duplex mode of the ethernet interface.
    * 
    * The struct describes the speed and duplex mode of an ethernet interface. Values can be either set
    * or switched to auto-negotiation.
    * 
    * @since Version 1.1.0
    * @ingroup grp_ethconfig
    */
    public  class EthLinkMode_1_1_0 : ICloneable  {
        // Link speed.
        public EthSpeed_2_0_0 speed = EthSpeed_2_0_0.SPEED_AUTO;
        // Duplex mode.
        public EthDuplexMode duplexMode = EthDuplexMode.DUPLEX_MODE_AUTO;
        
        public EthLinkMode_1_1_0() {}
        
        public object Clone() {
            return new EthLinkMode_1_1_0 {
                speed = speed,
                duplexMode = duplexMode
            };
        }
        
        /// <summary>
        /// Each enum is sent as its underlying integer widened to a double, so a member with value
        /// 2 becomes 2.0.
        /// </summary>
        public JsonObject Encode() {
            return new JsonObject {
                ["speed"] = (double)(int)speed,
                ["duplexMode"] = (double)(int)duplexMode
            };
        }
        
        /// <summary>
        /// Reads each number back with an int cast and then an enum cast. C# does not check that
        /// the integer names a defined member, so an unknown number is kept as it is.
        /// </summary>
        public static EthLinkMode_1_1_0 Decode(JsonObject json, Agent agent) {
            return new EthLinkMode_1_1_0 {
                speed = (EthSpeed_2_0_0)(int)json["speed"],
                duplexMode = (EthDuplexMode)(int)json["duplexMode"]
            };
        }
    }
}
