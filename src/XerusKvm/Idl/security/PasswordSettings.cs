/*
 * Holds the device password policy: aging, strong-password rules and history depth. Decode reads
 * each of the ten keys into the matching field, Encode writes them back under the same names, and
 * Clone copies them all, so a decoded object re-encodes to an equivalent JSON object.
 */
using System;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using L = LightJson;
using D = System.Diagnostics;

namespace Com.Jalsarix.XerusKvm.Idl.security {
	public class PasswordSettings : System.ICloneable {
		public PasswordSettings() { }
		public object Clone() {
			return new PasswordSettings { enableAging = enableAging, agingInterval = agingInterval, enableStrongReq = enableStrongReq, minPwLength = minPwLength, maxPwLength = maxPwLength, enforceLower = enforceLower, enforceUpper = enforceUpper, enforceNumeric = enforceNumeric, enforceSpecial = enforceSpecial, pwHistoryDepth = pwHistoryDepth };
		}

		/// <summary>
		/// No check ties the values together, so minPwLength may exceed maxPwLength and numbers may
		/// be negative, exactly as received.
		/// </summary>
		public static PasswordSettings Decode(L.JsonObject json, Agent agent) {
			var value = new PasswordSettings();
			value.enableAging = (bool)json["enableAging"];
			value.agingInterval = (int)json["agingInterval"];
			// The enforce flags and length bounds are stored whatever this switch holds, so they
			// survive a round trip even while it is false.
			value.enableStrongReq = (bool)json["enableStrongReq"];
			value.minPwLength = (int)json["minPwLength"];
			value.maxPwLength = (int)json["maxPwLength"];
			value.enforceLower = (bool)json["enforceLower"];
			value.enforceUpper = (bool)json["enforceUpper"];
			value.enforceNumeric = (bool)json["enforceNumeric"];
			value.enforceSpecial = (bool)json["enforceSpecial"];
			value.pwHistoryDepth = (int)json["pwHistoryDepth"];

			return value;
		}

		public L.JsonObject Encode() {
			var json = new L.JsonObject();
			json["enableAging"] = (L.JsonValue)enableAging;
			json["agingInterval"] = (L.JsonValue)agingInterval;
			json["enableStrongReq"] = (L.JsonValue)enableStrongReq;
			json["minPwLength"] = (L.JsonValue)minPwLength;
			json["maxPwLength"] = (L.JsonValue)maxPwLength;
			json["enforceLower"] = (L.JsonValue)enforceLower;
			json["enforceUpper"] = (L.JsonValue)enforceUpper;
			json["enforceNumeric"] = (L.JsonValue)enforceNumeric;
			json["enforceSpecial"] = (L.JsonValue)enforceSpecial;
			json["pwHistoryDepth"] = (L.JsonValue)pwHistoryDepth;

			return json;
		}

		public bool enableAging = false;
		/// <summary>
		/// All fields start at false or zero, so a new object has aging and strong requirements
		/// switched off.
		/// </summary>
		public int agingInterval = 0;
		public bool enableStrongReq = false;
		public int minPwLength = 0;
		public int maxPwLength = 0;
		public bool enforceLower = false;
		public bool enforceUpper = false;
		public bool enforceNumeric = false;
		public bool enforceSpecial = false;
		public int pwHistoryDepth = 0;
	}
}
