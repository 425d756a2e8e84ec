/*
 * Holds one fingerprint string for an SSH key and the kind of fingerprint it is, and maps both to
 * and from JSON.
 */
using System;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using L = LightJson;
using D = System.Diagnostics;

namespace Com.Jalsarix.XerusKvm.Idl.security {
	public class SSHKeyFingerprint : System.ICloneable {
		public SSHKeyFingerprint() { }
		public object Clone() {
			return new SSHKeyFingerprint { fingerprint = fingerprint, type = type };
		}

		public static SSHKeyFingerprint Decode(L.JsonObject json, Agent agent) {
			var value = new SSHKeyFingerprint();
			value.fingerprint = (string)json["fingerprint"];
			// The kind is sent as an integer, so Encode and Decode agree only while both sides
			// number the enum members the same way.
			value.type = (SSHKeyFingerprintType)(int)json["type"];

			return value;
		}

		public L.JsonObject Encode() {
			var json = new L.JsonObject();
			json["fingerprint"] = (L.JsonValue)fingerprint;
			json["type"] = (L.JsonValue)(int)type;

			return json;
		}

		public string fingerprint = "";
		public SSHKeyFingerprintType type = SSHKeyFingerprintType.SSH_KEY_FPRINT_TYPE_MD5_HEX;
	}
}
