/*
 * Holds whether a restricted service agreement is on and its banner text. It can be cloned and
 * converted to and from a JSON object whose keys "enabled" and "banner" match the field names.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.security {
    public class RestrictedServiceAgreement : ICloneable {

        /* Restricted service agreement enabled */
        public bool enabled = false;

        /* Restricted service agreement is active and will be presented to users before login. */
        public string banner = "";

        public RestrictedServiceAgreement() {
        }

        /// <summary>
        /// Copying the banner reference still gives an independent copy, because .NET strings are
        /// immutable.
        /// </summary>
        public Object Clone()
        {
            RestrictedServiceAgreement cloned = new RestrictedServiceAgreement();
            cloned.enabled = this.enabled;
            cloned.banner = this.banner;
            return cloned;
        }

        public JsonObject Encode()
        {
            JsonObject jsonobject = new JsonObject();
            jsonobject["enabled"] = this.enabled;
            jsonobject["banner"] = this.banner;
            return jsonobject;
        }

        /// <summary>
        /// Reads each field from the same key Encode writes it under, so Encode output decodes back
        /// to an equal agreement.
        /// </summary>
        public static RestrictedServiceAgreement Decode(JsonObject json, Agent agent) {
            RestrictedServiceAgreement ret = new RestrictedServiceAgreement();
            ret.enabled = (bool) json["enabled"];
            ret.banner = (string) json["banner"];
            return ret;
        }
    }
}
