/*
 * Holds an account name and user info, encodes them to the JSON keys name and info, decodes
 * through UserInfo_2_0_0.Decode, and clones by assigning both fields.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.usermgmt
{
    public class Account_2_0_0 : ICloneable
    {

        public object Clone() {
            return new Account_2_0_0 {
              name = this.name,
              info = this.info
            };
        }

        public JsonObject Encode() {
          JsonObject _json_ = new JsonObject();
          _json_["name"] = name;
          _json_["info"] = info.Encode();
          return _json_;
        }

        /// <summary>
        /// Reads name as a string and passes the agent on to the info decoder.
        /// </summary>
        public static Account_2_0_0 Decode(JsonObject json, Agent agent) {
          return new Account_2_0_0 {
            name = (string) json["name"],
            info = UserInfo_2_0_0.Decode((JsonObject) json["info"], agent) };
        }

        /// <summary>
        /// Defaults give a new account an empty name and fresh info, so Encode has both values to
        /// write.
        /// </summary>
        public string name = "";
        public UserInfo_2_0_0 info = new UserInfo_2_0_0();

        public Account_2_0_0() {}
    }
}
