using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.security {
    public class BlockSettings : ICloneable {

        /* Maximum number of consecutive failed login attempts. */
        public int maxFailedLogins = 0;

        /* Users will not be able to login and their existing */
        /* sessions will be closed for this duration after */
        /* being blocked as described above. See description */
        /* of lockout (maxFailedLogins). */
        public int blockTimeout = 0;

        /* A login failure will cause the delay of */
        /* this many seconds before a subsequent login check is */
        /* appplied. A successful login will always remove this */
        /* delay. */
        public int failedLoginTimeout = 0;

        public BlockSettings() {
        }

        public Object Clone()
        {
            BlockSettings cloned = new BlockSettings();
            cloned.maxFailedLogins = this.maxFailedLogins;
            cloned.blockTimeout = this.blockTimeout;
            cloned.failedLoginTimeout = this.failedLoginTimeout;
            return cloned;
        }

        public JsonObject Encode()
        {
            JsonObject jsonobject = new JsonObject();
            jsonobject["maxFailedLogins"] = this.maxFailedLogins;
            jsonobject["blockTimeout"] = this.blockTimeout;
            jsonobject["failedLoginTimeout"] = this.failedLoginTimeout;
            return jsonobject;
        }

        public static BlockSettings Decode(JsonObject json, Agent agent) {
            BlockSettings ret = new BlockSettings();
            ret.maxFailedLogins = (int) json["maxFailedLogins"];
            ret.blockTimeout = (int) json["blockTimeout"];
            ret.failedLoginTimeout = (int) json["failedLoginTimeout"];
            return ret;
        }
    }
}
