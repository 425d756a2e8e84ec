namespace Com.Jalsarix.XerusKvm.Idl.usermgmt
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Com.Jalsarix.XerusKvm.JsonRpc;
    using LightJson;

    public class UserInfo_2_0_0 : ICloneable
    {
        public bool enabled = false;
        public bool locked = false;
        public bool blocked = false;
        public bool needPasswordChange = false;
        public AuxInfo auxInfo = new AuxInfo();
        public SnmpV3Settings_2_0_0 snmpV3Settings = new SnmpV3Settings_2_0_0();
        public String sshPublicKey = "";
        public Preferences preferences = new Preferences();
        public System.Collections.Generic.IEnumerable<int> roleIds = new System.Collections.Generic.List<int>();


        public UserInfo_2_0_0()
        {
        }
        
        public Object Clone()
        {
            return new UserInfo_2_0_0()
            {
                enabled = this.enabled,
                locked = this.locked,
                blocked = this.blocked,
                needPasswordChange = this.needPasswordChange,
                auxInfo = this.auxInfo,
                snmpV3Settings = this.snmpV3Settings,
                sshPublicKey = this.sshPublicKey,
                preferences = this.preferences,
                roleIds = this.roleIds
            };
        }

        public JsonObject Encode()
        {
            return new JsonObject
            {
                ["enabled"] = enabled,
                ["locked"] = locked,
                ["blocked"] = blocked,
                ["needPasswordChange"] = needPasswordChange,
                ["auxInfo"] = auxInfo.Encode(),
                ["snmpV3Settings"] = snmpV3Settings.Encode(),
                ["sshPublicKey"] = sshPublicKey,
                ["preferences"] = preferences.Encode(),
                ["roleIds"] = new JsonArray(from _value in roleIds select (LightJson.JsonValue)_value)
            };
        }
        /// 
        /// @anchor Decode_UserInfo_2_0_0
        /// Decodes a json object to a native structure.
        /// 
        /// @param json The json object
        /// @param agent The host agent
        /// @return UserInfo_2_0_0
        /// 
        public static UserInfo_2_0_0 Decode(JsonObject json, Agent agent)
        {
            return new UserInfo_2_0_0()
            {
                enabled = (bool)json["enabled"],
                locked = (bool)json["locked"],
                blocked = (bool)json["blocked"],
                needPasswordChange = (bool)json["needPasswordChange"],
                auxInfo = AuxInfo.Decode((JsonObject)json["auxInfo"], agent),
                snmpV3Settings = SnmpV3Settings_2_0_0.Decode((JsonObject)json["snmpV3Settings"], agent),
                sshPublicKey = (string)json["sshPublicKey"],
                preferences = Preferences.Decode((JsonObject)json["preferences"], agent),
                roleIds = new System.Collections.Generic.List<int>(from _value in (JsonArray)json["roleIds"] select (int)_value)
            };
        }
    }
}
