/*
 * Holds a unit's port-forwarding settings and converts them to and from JSON: whether forwarding
 * is on, its role and, for a cascade secondary unit, the primary unit's downstream interface name.
 * Encode and Decode use the same three keys, with role carried as an integer.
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
     * @brief IPv4/IPv6 forwarding settings
     */ 
       
    public class PortForwardingSettings_3_0_0 : ICloneable
    {
        public bool enabled = false;              ///< @c true to enable forwarding; @c false to disable.

        public PortForwardingRole_2_0_0 role = PortForwardingRole_2_0_0.PRIMARY_UNIT;             ///< Port-forwarding role.

        public string primaryUnitDownstreamIfName = "";          ///< Name of downstream network interface of the primary unit.         Set to empty string when this unit is not a cascade secondary unit (but a standalone device or a cascade primary unit). 


        public PortForwardingSettings_3_0_0() {

        }

        /// <summary>
        /// Every field is a bool, an enum or an immutable string, so the copy shares nothing that
        /// can change, and edits to it leave the original untouched.
        /// </summary>
        public object Clone() {
            return new Com.Jalsarix.XerusKvm.Idl.net.PortForwardingSettings_3_0_0 { enabled = enabled, role = role, primaryUnitDownstreamIfName = primaryUnitDownstreamIfName};
        }

        public JsonObject Encode() {
            return new JsonObject {
                {"enabled", enabled},
                {"role", (int)role}, 
                {"primaryUnitDownstreamIfName", primaryUnitDownstreamIfName}
            };
        }

        /// <summary>
        /// role is cast from the integer without checking that it names a PortForwardingRole_2_0_0
        /// member.
        /// </summary>
        public static PortForwardingSettings_3_0_0 Decode(JsonObject json, Agent agent) {
            return new PortForwardingSettings_3_0_0
            {
                enabled = ((bool)json["enabled"]),
                role = ((PortForwardingRole_2_0_0)(int)json["role"]),
                primaryUnitDownstreamIfName = ((string)json["primaryUnitDownstreamIfName"])
            };
        }

        
    }
}
