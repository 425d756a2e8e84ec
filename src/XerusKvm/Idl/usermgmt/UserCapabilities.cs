/*
 * Two flags stating whether a user may set a password and may set preferences, both false by
 * default; Clone copies them, and Encode and Decode map them to JSON booleans under the same
 * names.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
namespace Com.Jalsarix.XerusKvm.Idl.usermgmt {
    public class UserCapabilities : ICloneable {
        public bool canSetPassword = false;
        public bool canSetPreferences = false;

        public UserCapabilities() {}

        public object Clone() {
            UserCapabilities ret = new UserCapabilities();
            ret.canSetPassword = this.canSetPassword;
            ret.canSetPreferences = this.canSetPreferences;
            return ret;
        }

        public JsonObject Encode() {
            JsonObject result = new JsonObject();
            result["canSetPassword"] = canSetPassword;
            result["canSetPreferences"] = canSetPreferences;
            return result;
        }
        /// <summary>
        /// Both defaults are replaced by the JSON values cast to bool, so a decoded object holds
        /// only what the reply sent.
        /// </summary>
        public static UserCapabilities Decode(JsonObject json, Agent agent) {
            UserCapabilities result = new UserCapabilities();
            result.canSetPassword = (bool) json["canSetPassword"];
            result.canSetPreferences = (bool) json["canSetPreferences"];
            return result;
        }
    }

}
