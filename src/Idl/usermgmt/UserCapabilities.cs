/*
 * Records two permission flags, both false by default, and copies them to and from JSON under keys
 * equal to the field names.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.usermgmt {
    public class UserCapabilities : ICloneable {
        public bool canSetPassword = false;
        public bool canSetPreferences = false;
        public UserCapabilities() {}
        public object Clone() {
            return new UserCapabilities {
              canSetPassword = canSetPassword,
              canSetPreferences = canSetPreferences
            };
        }
        public JsonObject Encode() {
            return new JsonObject {
                {"canSetPassword", canSetPassword},
                {"canSetPreferences", canSetPreferences},
            };
        }
        /// <summary>
        /// Reads both keys and casts each to bool; Clone gives a copy that shares nothing with the
        /// original, because both fields are values.
        /// </summary>
        public static UserCapabilities Decode(JsonObject json, Agent agent) {
            return new UserCapabilities {
              canSetPassword = (bool)(json["canSetPassword"]),
              canSetPreferences = (bool)(json["canSetPreferences"]),
            };
        }
    }
}
