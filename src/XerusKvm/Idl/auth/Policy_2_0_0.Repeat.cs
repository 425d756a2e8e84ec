/*
 * Two-field policy record that copies itself and converts to and from a JSON object with keys
 * "type" and "useLocalIfRemoteFailed". Encode writes the enum as its number, and Decode casts that
 * number back without a range check.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.auth {
    public class Policy_2_0_0 : ICloneable {
        public Type_2_0_0 type = Type_2_0_0.LOCAL;
        public bool useLocalIfRemoteFailed = false;

        public Policy_2_0_0() {
        }

        /// <summary>
        /// Both fields are value types, so the copy is fully independent.
        /// </summary>
        public object Clone() {
            return new Policy_2_0_0 {type = type, useLocalIfRemoteFailed = useLocalIfRemoteFailed };
        }

        public JsonObject Encode() {
            return new JsonObject {{"type", (int) type}, {"useLocalIfRemoteFailed", useLocalIfRemoteFailed} };
        }

        public static Policy_2_0_0 Decode(JsonObject json, Agent agent) {
            return new Policy_2_0_0 {type = (Type_2_0_0) (int) json["type"], useLocalIfRemoteFailed = (bool) json["useLocalIfRemoteFailed"] };
        }
    }
}
