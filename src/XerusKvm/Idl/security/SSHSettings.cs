/*
 * Holds two SSH login switches, for password and public-key authentication, both off by default.
 * It converts them to and from a JSON object keyed by the field names.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.security {
    public class SSHSettings : ICloneable {

        /* Enable ssh login username/password */
        public bool allowPasswordAuth = false;

        /* Enable ssh login public/private-key */
        public bool allowPublicKeyAuth = false;

        public SSHSettings() {
        }

        /// <summary>
        /// Copies both flags into a new instance, so edits to the clone do not reach this one.
        /// </summary>
        public Object Clone()
        {
            SSHSettings cloned = new SSHSettings();
            cloned.allowPasswordAuth = this.allowPasswordAuth;
            cloned.allowPublicKeyAuth = this.allowPublicKeyAuth;
            return cloned;
        }

        public JsonObject Encode()
        {
            JsonObject jsonobject = new JsonObject();
            jsonobject["allowPasswordAuth"] = this.allowPasswordAuth;
            jsonobject["allowPublicKeyAuth"] = this.allowPublicKeyAuth;
            return jsonobject;
        }

        /// <summary>
        /// Each flag comes from the key Encode writes it under, so an encoded value decodes back
        /// unchanged.
        /// </summary>
        public static SSHSettings Decode(JsonObject json, Agent agent) {
            SSHSettings ret = new SSHSettings();
            ret.allowPasswordAuth = (bool) json["allowPasswordAuth"];
            ret.allowPublicKeyAuth = (bool) json["allowPublicKeyAuth"];
            return ret;
        }
    }
}
