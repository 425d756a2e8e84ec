/*
 * Holds one IP firewall rule, a mask string and a policy, and maps it to and from JSON using the
 * field names as keys.
 */
using System;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using L = LightJson;
using D = System.Diagnostics;

namespace Com.Jalsarix.XerusKvm.Idl.security {
	public class IpfwRule : System.ICloneable {
		public IpfwRule() { }
		public object Clone() {
			return new IpfwRule { ipMask = ipMask, policy = policy };
		}

		public static IpfwRule Decode(L.JsonObject json, Agent agent) {
			var value = new IpfwRule();
			value.ipMask = (string)json["ipMask"];
			// The policy travels as an integer, and the enum cast does no range check, so an
			// unknown number passes through as an unnamed value.
			value.policy = (IpfwPolicy)(int)json["policy"];

			return value;
		}

		public L.JsonObject Encode() {
			var json = new L.JsonObject();
			json["ipMask"] = (L.JsonValue)ipMask;
			json["policy"] = (L.JsonValue)(int)policy;

			return json;
		}

		public string ipMask = "";
		public IpfwPolicy policy = IpfwPolicy.ACCEPT;
	}
}
