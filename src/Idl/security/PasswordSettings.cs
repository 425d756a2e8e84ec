/*
 * Holds password policy values and moves them between memory and JSON. Clone makes a
 * field-by-field copy. Encode writes each field under a key spelled like the field, and Decode
 * reads those same keys back with casts, so Decode applied to Encode's output restores every
 * field.
 */
using System;
using LightJson;
using LightJson.Serialization;
using Com.Jalsarix.JsonRpc;

using Com.Jalsarix.Idl;

namespace Com.Jalsarix.Idl.security {
    /// <summary>
    /// Every field starts at false or zero, so a new instance has every flag off and every number,
    /// including both length limits, at zero.
    /// </summary>
    public class PasswordSettings : ICloneable {
        public bool enableAging = false;
        public int agingInterval = 0;
        public bool enableStrongReq = false;
        public int minPwLength = 0;
        public int maxPwLength = 0;
        public bool enforceLower = false;
        public bool enforceUpper = false;
        public bool enforceNumeric = false;
        public bool enforceSpecial = false;
        public int pwHistoryDepth = 0;

        /// <summary>
        /// All ten fields are value types, so the initializer yields a copy that shares no state
        /// with this instance.
        /// </summary>
        public object Clone() {
            object result = new PasswordSettings() {
                enableAging = this.enableAging,
                agingInterval = this.agingInterval,
                enableStrongReq = this.enableStrongReq,
                minPwLength = this.minPwLength,
                maxPwLength = this.maxPwLength,
                enforceLower = this.enforceLower,
                enforceUpper = this.enforceUpper,
                enforceNumeric = this.enforceNumeric,
                enforceSpecial = this.enforceSpecial,
                pwHistoryDepth = this.pwHistoryDepth,
            };
            return result;
        }

        /// <summary>
        /// The key strings must match those in Decode; renaming a key on one side only breaks the
        /// round trip.
        /// </summary>
        public JsonObject Encode(){
            return new JsonObject() {
                ["enableAging"] = enableAging,
                ["agingInterval"] = agingInterval,
                ["enableStrongReq"] = enableStrongReq,
                ["minPwLength"] = minPwLength,
                ["maxPwLength"] = maxPwLength,
                ["enforceLower"] = enforceLower,
                ["enforceUpper"] = enforceUpper,
                ["enforceNumeric"] = enforceNumeric,
                ["enforceSpecial"] = enforceSpecial,
                ["pwHistoryDepth"] = pwHistoryDepth,
            };
        }

        /// <summary>
        /// Each key is read with an explicit cast to the field's type. JSON from Encode holds a
        /// bool or int under every key, so it decodes to an equal instance.
        /// </summary>
        public static PasswordSettings Decode(JsonObject json, Agent agent) {
            return new PasswordSettings() {
                enableAging = (bool)json["enableAging"],
                agingInterval = (int)json["agingInterval"],
                enableStrongReq = (bool)json["enableStrongReq"],
                minPwLength = (int)json["minPwLength"],
                maxPwLength = (int)json["maxPwLength"],
                enforceLower = (bool)json["enforceLower"],
                enforceUpper = (bool)json["enforceUpper"],
                enforceNumeric = (bool)json["enforceNumeric"],
                enforceSpecial = (bool)json["enforceSpecial"],
                pwHistoryDepth = (int)json["pwHistoryDepth"],
            };
        }
    }
}
