/*
 * Holds an SSH host key with its type and its list of fingerprints. Decode and Encode walk the
 * fingerprint array and hand each element to SSHKeyFingerprint's own Decode or Encode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using L = LightJson;
using D = System.Diagnostics;

namespace Com.Jalsarix.XerusKvm.Idl.security {

	public class SSHHostKey_2_0_0 : System.ICloneable {
		public SSHHostKey_2_0_0() { }
		public object Clone() {
			// The copy receives the same fingerprints sequence, so the clone and the original
			// share one list.
			return new SSHHostKey_2_0_0 { key = key, type = type, fingerprints = fingerprints };
		}

		public static SSHHostKey_2_0_0 Decode(L.JsonObject json, Agent agent) {
			var value = new SSHHostKey_2_0_0();
			value.key = (string)json["key"];
			value.type = (SSHHostKeyType_2_0_0)(int)json["type"];
			// Each array element is cast to a JSON object before decoding, and the query is copied
			// into a List at once, so decoding happens here, not lazily.
			value.fingerprints = new List<SSHKeyFingerprint>(from _value in json["fingerprints"].AsJsonArray select SSHKeyFingerprint.Decode((L.JsonObject)_value, agent));

			return value;
		}

		public L.JsonObject Encode() {
			var json = new L.JsonObject();
			json["key"] = (L.JsonValue)key;
			json["type"] = (L.JsonValue)(int)type;
			json["fingerprints"] = (L.JsonValue)new L.JsonArray((from _value in fingerprints select (L.JsonValue)_value.Encode()));

			return json;
		}

		public string key = "";
		public SSHHostKeyType_2_0_0 type = SSHHostKeyType_2_0_0.SSH_HOST_KEY_TYPE_RSA;
		public IEnumerable<SSHKeyFingerprint> fingerprints = new List<SSHKeyFingerprint>();
	}
}
