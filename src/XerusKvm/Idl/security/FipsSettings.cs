/*
 * Holds a FIPS on/off flag and maps it to and from a JSON object under the key "enabled", which
 * Encode writes and Decode reads back.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.security {
    public class FipsSettings : ICloneable {

        /* FIPS enabled */
        public bool enabled = false;

        public FipsSettings() {
        }

        /// <summary>
        /// Copying the single flag is enough to give an independent instance.
        /// </summary>
        public Object Clone()
        {
            FipsSettings cloned = new FipsSettings();
            cloned.enabled = this.enabled;
            return cloned;
        }

        public JsonObject Encode()
        {
            JsonObject jsonobject = new JsonObject();
            jsonobject["enabled"] = this.enabled;
            return jsonobject;
        }

        public static FipsSettings Decode(JsonObject json, Agent agent) {
            FipsSettings ret = new FipsSettings();
            ret.enabled = (bool) json["enabled"];
            return ret;
        }
    }
}
