/*
 * Holds the settings of one user account and converts them to and from the JSON object used by the
 * user-management calls, with one key per field under the field's own name. Encode and Decode nest
 * the AuxInfo, SnmpV3Settings_2_0_0 and Preferences objects through their own Encode and Decode
 * methods. Clone copies field by field.
 */
#pragma warning disable 108
/*
 * This code was auto-generated - do not modify!
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.Util;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.usermgmt {
    
    /// <summary>
    /// Contains information about a user account.
    ///

    /// </summary>
    
    public class UserInfo_2_0_0 : ICloneable
    {
        
            /// <summary>
            /// Field defaults give a new instance non-null nested objects and an empty role list,
            /// so Encode can run on it without anything being set first.
            /// </summary>
            public bool enabled = false;
            
            public bool locked = false;
            
            public bool blocked = false;
            
            public bool needPasswordChange = false;
            
            public AuxInfo auxInfo = new AuxInfo();
            
            public SnmpV3Settings_2_0_0 snmpV3Settings = new SnmpV3Settings_2_0_0();
            
            /// <summary>
            /// Public key file in PubkeyAcceptedKeyTypes-Format
            
            /// </summary>
            
            public string sshPublicKey = "";
            
            public Preferences preferences = new Preferences();
            
            public IEnumerable<int> roleIds = new List<int>();
            
        /// <summary>
        /// Field-by-field copy in which auxInfo, snmpV3Settings, preferences and roleIds are
        /// assigned as they are and not cloned, so the roleIds sequence is shared with the
        /// original.
        /// </summary>
        public object Clone() {
            return new UserInfo_2_0_0 {
                
                    enabled = enabled,
                    
                    locked = locked,
                    
                    blocked = blocked,
                    
                    needPasswordChange = needPasswordChange,
                    
                    auxInfo = auxInfo,
                    
                    snmpV3Settings = snmpV3Settings,
                    
                    sshPublicKey = sshPublicKey,
                    
                    preferences = preferences,
                    
                    roleIds = roleIds
                    
            };
        }
	
        /// <summary>
        /// The bools are cast to bool? and the role ids to double? to select LightJson's JsonValue
        /// conversions, since JSON numbers are doubles. For example, roleIds [1, 4] becomes the
        /// array [1, 4].
        /// </summary>
        public JsonObject Encode() {
            return new JsonObject() {
                
                ["enabled"] = (bool?)enabled,
                
                ["locked"] = (bool?)locked,
                
                ["blocked"] = (bool?)blocked,
                
                ["needPasswordChange"] = (bool?)needPasswordChange,
                
                ["auxInfo"] = auxInfo.Encode(),
                
                ["snmpV3Settings"] = snmpV3Settings.Encode(),
                
                ["sshPublicKey"] = sshPublicKey,
                
                ["preferences"] = preferences.Encode(),
                
                ["roleIds"] = new JsonArray(from _value in roleIds select (JsonValue)(double?)_value),
                
            };
        }

        /// <summary>
        /// Reads every key by name and builds a fresh List&lt;int&gt; for roleIds. The agent is
        /// passed on to each nested Decode.
        /// </summary>
        public static UserInfo_2_0_0 Decode(JsonObject json, Com.Jalsarix.XerusKvm.JsonRpc.Agent agent) {
            return new UserInfo_2_0_0 {
                
                enabled = (bool)json["enabled"],
                
                locked = (bool)json["locked"],
                
                blocked = (bool)json["blocked"],
                
                needPasswordChange = (bool)json["needPasswordChange"],
                
                auxInfo = AuxInfo.Decode((JsonObject)json["auxInfo"], agent),
                
                snmpV3Settings = SnmpV3Settings_2_0_0.Decode((JsonObject)json["snmpV3Settings"], agent),
                
                sshPublicKey = (string)json["sshPublicKey"],
                
                preferences = Preferences.Decode((JsonObject)json["preferences"], agent),
                
                roleIds = new List<int>(from _value in json["roleIds"].AsJsonArray select (int)_value),
                
            };
        }

    }
}
