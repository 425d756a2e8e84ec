/*
 * SNMPv3 settings of a user account, nested in UserInfo_2_0_0 and UserInfo_3_0_0. No file lists their
 * fields: they keep the JSON object they were decoded from, so that Encode gives back what the device sent.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.usermgmt {
	public class SnmpV3Settings_2_0_0 : System.ICloneable {
		public LightJson.JsonObject fields = new LightJson.JsonObject();
		public object Clone() {
			return new SnmpV3Settings_2_0_0 { fields = this.fields };
		}
		public LightJson.JsonObject Encode() {
			return fields;
		}
		public static SnmpV3Settings_2_0_0 Decode(LightJson.JsonObject json, Agent agent) {
			return new SnmpV3Settings_2_0_0 { fields = json };
		}
	}
}
