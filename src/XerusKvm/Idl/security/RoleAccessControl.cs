/*
 * Role based access control settings read and written by Security_5_0_1. No file lists their fields:
 * they keep the JSON object they were decoded from, so that Encode gives back what the device sent.
 */
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.security {
	public class RoleAccessControl : System.ICloneable {
		public JsonObject fields = new JsonObject();

		public object Clone() {
			return new RoleAccessControl { fields = fields };
		}

		public JsonObject Encode() {
			return fields;
		}

		public static RoleAccessControl Decode(JsonObject json, Agent agent) {
			return new RoleAccessControl { fields = json };
		}
	}
}
