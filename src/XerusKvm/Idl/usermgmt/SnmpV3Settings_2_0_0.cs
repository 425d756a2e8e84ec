/*
 * SNMPv3 settings of a user account, nested in UserInfo_2_0_0 and UserInfo_3_0_0. Enums travel as
 * their integer values, as in Preferences.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.usermgmt {
	public class SnmpV3Settings_2_0_0 : System.ICloneable {
		public SnmpV3SecLevel secLevel = SnmpV3SecLevel.NO_AUTH_NO_PRIV;
		public SnmpV3AuthProto authProtocol = SnmpV3AuthProto.MD5;
		public SnmpV3PrivProto privProtocol = SnmpV3PrivProto.DES;
		public SnmpV3Settings_2_0_0() {
		}
		public object Clone() {
			SnmpV3Settings_2_0_0 _new = new SnmpV3Settings_2_0_0();
			_new.secLevel = this.secLevel;
			_new.authProtocol = this.authProtocol;
			_new.privProtocol = this.privProtocol;
			return _new;
		}
		public LightJson.JsonObject Encode() {
			LightJson.JsonObject json = new LightJson.JsonObject {
				["secLevel"] = (int)this.secLevel,
				["authProtocol"] = (int)this.authProtocol,
				["privProtocol"] = (int)this.privProtocol
			};
			return json;
		}
		public static SnmpV3Settings_2_0_0 Decode(LightJson.JsonObject json, Agent agent) {
			SnmpV3Settings_2_0_0 _new = new SnmpV3Settings_2_0_0 { secLevel = (SnmpV3SecLevel)(int)json["secLevel"], authProtocol = (SnmpV3AuthProto)(int)json["authProtocol"], privProtocol = (SnmpV3PrivProto)(int)json["privProtocol"] };
			return _new;
		}
	}
}
