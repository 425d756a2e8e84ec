/*
 * Holds the physical details of one network interface and converts them to and from a JSON object.
 * Encode writes each field under its own key, with the two enum fields as integers and the IPv4
 * and IPv6 parts as nested objects built by their own Encode. Decode reads the same keys back and
 * hands the nested objects to InterfaceIPv4Info.Decode and InterfaceIPv6Info.Decode, so the key
 * names in both methods must stay in step.
 */
using Com.Jalsarix.XerusKvm.Idl.idl;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
using Com.Jalsarix.XerusKvm.Idl;
using System.Collections.Concurrent;
using System;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    /**
     * @brief Physical info of a network interface.
     */ 
       
    public class InterfaceInfo_3_1_0 : ICloneable
    {
        public string name = "";                 ///< Name of the interface.

        public string label = "";                 ///< Interface label in English. Set to empty string if not used.
        
        public InterfaceType_2_0_0 type = InterfaceType_2_0_0.ETHERNET;           ///< Interface type.
        
        public bool enabled = false;              ///< Interface is enabled.
                         
        public string controllingIfName = "";     ///< Name of a master interface if this interface is a slave of bonding or PPPoE.      Set to empty string if this interface is not a slave of an interface.
        
        public InterfaceOpState state = InterfaceOpState.NOT_PRESENT;           ///< Operational state.
                 
        public string macAddr = "";              ///< MAC address.
     
        public int mtu = 0;                       ///< Maximum Transmission Unit.

        public InterfaceIPv4Info ipv4 = new InterfaceIPv4Info();                 ///< IPv4 config.

        public InterfaceIPv6Info ipv6 = new InterfaceIPv6Info();                 ///< IPv6 config.


        public InterfaceInfo_3_1_0() {

        }

        /// <summary>
        /// Copies each field into a new object, but ipv4 and ipv6 are references, so the copy and
        /// the original share those nested objects and a change made through one shows in the
        /// other.
        /// </summary>
        public object Clone() {
            return new Com.Jalsarix.XerusKvm.Idl.net.InterfaceInfo_3_1_0 { name = name, label = label, type = type, enabled = enabled, controllingIfName = controllingIfName, state = state, macAddr = macAddr, mtu = mtu, ipv4 = ipv4, ipv6 = ipv6};
        }

        /// <summary>
        /// The enum fields go out as their integer values, so the numbers behind the
        /// InterfaceType_2_0_0 and InterfaceOpState members are part of the message format.
        /// </summary>
        public JsonObject Encode() {
            return new JsonObject {
                {"name", name},
                {"label", label},
                {"type", (int)type}, 
                {"enabled", enabled},
                {"controllingIfName", controllingIfName},
                {"state", (int)state}, 
                {"macAddr", macAddr},
                {"mtu", mtu}, 
                {"ipv4", ipv4.Encode()},
                {"ipv6", ipv6.Encode()}
            };
        }

        /// <summary>
        /// The integer read for type or state is cast straight to its enum without a range check,
        /// so a number with no named member is kept as that number.
        /// </summary>
        public static InterfaceInfo_3_1_0 Decode(JsonObject json, Agent agent) {
            return new InterfaceInfo_3_1_0
            {
                name = ((string)json["name"]),
                label = ((string)json["label"]),
                type = ((InterfaceType_2_0_0)(int)json["type"]),
                enabled = ((bool)json["enabled"]),
                controllingIfName = ((string)json["controllingIfName"]),
                state = ((InterfaceOpState)(int)json["state"]),
                macAddr = ((string)json["macAddr"]),
                mtu = ((int)json["mtu"]),
                ipv4 = (InterfaceIPv4Info.Decode(json["ipv4"].AsJsonObject, agent)),
                ipv6 = (InterfaceIPv6Info.Decode(json["ipv6"].AsJsonObject, agent))
            };
        }

        
    }
}
