/*
 * Plain three-string record of a user's full name, telephone number and e-mail address, copied by
 * Clone and mapped to and from a JSON object whose keys match the field names.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
namespace Com.Jalsarix.XerusKvm.Idl.usermgmt {
    public class AuxInfo : ICloneable {
        public string fullname = "";
        public string telephone = "";
        public string eMail = "";

        public AuxInfo() {}

        /// <summary>
        /// A shallow copy is enough because strings are immutable, so the clone can be changed
        /// without affecting the original.
        /// </summary>
        public object Clone() {
            AuxInfo ret = new AuxInfo();
            ret.fullname = this.fullname;
            ret.telephone = this.telephone;
            ret.eMail = this.eMail;
            return ret;
        }

        public JsonObject Encode() {
            JsonObject result = new JsonObject();
            result["fullname"] = fullname;
            result["telephone"] = telephone;
            result["eMail"] = eMail;
            return result;
        }
        /// <summary>
        /// Replaces each default with the string cast from the key that Encode writes.
        /// </summary>
        public static AuxInfo Decode(JsonObject json, Agent agent) {
            AuxInfo result = new AuxInfo();
            result.fullname = (string) json["fullname"];
            result.telephone = (string) json["telephone"];
            result.eMail = (string) json["eMail"];
            return result;
        }
    }

}
