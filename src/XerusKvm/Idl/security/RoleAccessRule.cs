/*
 * Describes a role access rule, made of an IP range from startIp to endIp, the role id it applies
 * to and a policy, with JSON mapping under the field names.
 */
using System;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using L = LightJson;
using D = System.Diagnostics;

namespace Com.Jalsarix.XerusKvm.Idl.security {
	public class RoleAccessRule : System.ICloneable {
		public RoleAccessRule() { }
		public object Clone() {
			return new RoleAccessRule { startIp = startIp, endIp = endIp, roleId = roleId, policy = policy };
		}

		public static RoleAccessRule Decode(L.JsonObject json, Agent agent) {
			var value = new RoleAccessRule();
			// Addresses stay strings, and nothing here parses them or checks that startIp comes
			// before endIp.
			value.startIp = (string)json["startIp"];
			value.endIp = (string)json["endIp"];
			value.roleId = (int)json["roleId"];
			value.policy = (RoleAccessPolicy)(int)json["policy"];

			return value;
		}

		public L.JsonObject Encode() {
			var json = new L.JsonObject();
			json["startIp"] = (L.JsonValue)startIp;
			json["endIp"] = (L.JsonValue)endIp;
			json["roleId"] = (L.JsonValue)roleId;
			json["policy"] = (L.JsonValue)(int)policy;

			return json;
		}

		public string startIp = "";
		public string endIp = "";
		public int roleId = 0;
		/// <summary>
		/// A fresh rule has role 0 and the ALLOW policy.
		/// </summary>
		public RoleAccessPolicy policy = RoleAccessPolicy.ALLOW;
	}
}
