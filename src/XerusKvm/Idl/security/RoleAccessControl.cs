/*
 * Role based access control settings read and written by Security_5_0_1: whether it is enabled,
 * the default policy and the list of RoleAccessRule entries. Same shape as IpFw_2_0_0.
 */
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.security {
	public class RoleAccessControl : System.ICloneable {
		public bool enabled = false;
		public RoleAccessPolicy defaultPolicy = RoleAccessPolicy.ALLOW;
		public IEnumerable<RoleAccessRule> rules = new List<RoleAccessRule>();

		public RoleAccessControl() { }

		public object Clone() {
			return new RoleAccessControl { enabled = enabled, defaultPolicy = defaultPolicy, rules = rules };
		}

		public JsonObject Encode() {
			JsonObject json = new JsonObject();
			json["enabled"] = enabled;
			json["defaultPolicy"] = (int)defaultPolicy;
			json["rules"] = new JsonArray(rules.Select(_value => (JsonValue)_value.Encode()));
			return json;
		}

		public static RoleAccessControl Decode(JsonObject json, Agent agent) {
			return new RoleAccessControl {
				enabled = (bool)json["enabled"],
				defaultPolicy = (RoleAccessPolicy)(int)json["defaultPolicy"],
				rules = new List<RoleAccessRule>(json["rules"].AsJsonArray.Select(_value => RoleAccessRule.Decode((JsonObject)_value, agent)))
			};
		}
	}
}
