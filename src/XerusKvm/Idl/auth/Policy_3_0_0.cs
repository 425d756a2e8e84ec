/*
 * Holds an authentication policy, a policy type from Type_3_0_0 and two flags, and converts it to
 * and from JSON. Clone copies all three fields by value.
 */
using System;
using Com.Jalsarix.XerusKvm.Util;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.auth {
    public class Policy_3_0_0 : ICloneable {
        /// <summary>
        /// Defaults to LOCAL, so a new policy has that type unless it is set.
        /// </summary>
        public Type_3_0_0 type = Type_3_0_0.LOCAL;
        public bool disallowLocalAuthAdminRemoteAccess;
        public bool useLocalIfRemoteFailed;
        public object Clone() {
            return new Policy_3_0_0 {
                type = type,
                disallowLocalAuthAdminRemoteAccess = disallowLocalAuthAdminRemoteAccess,
                useLocalIfRemoteFailed = useLocalIfRemoteFailed
            };
        }
        /// <summary>
        /// The enum is sent as its underlying int value.
        /// </summary>
        public LightJson.JsonObject Encode() {
            return new LightJson.JsonObject {
                ["type"] = (int)(type),
                ["disallowLocalAuthAdminRemoteAccess"] = disallowLocalAuthAdminRemoteAccess,
                ["useLocalIfRemoteFailed"] = useLocalIfRemoteFailed
            };
        }
        /// <summary>
        /// The int is cast straight back to Type_3_0_0, so a number that has no matching member is
        /// kept as an unnamed enum value rather than rejected.
        /// </summary>
        public static Policy_3_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
            return new Policy_3_0_0 {
                type = (Type_3_0_0)(int)json["type"],
                disallowLocalAuthAdminRemoteAccess = (bool)json["disallowLocalAuthAdminRemoteAccess"],
                useLocalIfRemoteFailed = (bool)json["useLocalIfRemoteFailed"]
            };
        }
    }
}
