/*
 * Reports whether a TPM was detected, as one boolean mapped to and from the JSON key of the same
 * name.
 */
using System;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using L = LightJson;
using D = System.Diagnostics;

namespace Com.Jalsarix.XerusKvm.Idl.security {
	public class TpmInfo : System.ICloneable {
		public TpmInfo() { }
		public object Clone() {
			return new TpmInfo { detected = detected };
		}

		public static TpmInfo Decode(L.JsonObject json, Agent agent) {
			var value = new TpmInfo();
			value.detected = (bool)json["detected"];

			return value;
		}

		public L.JsonObject Encode() {
			var json = new L.JsonObject();
			json["detected"] = (L.JsonValue)detected;

			return json;
		}

		/// <summary>
		/// Stays false until Decode or a caller sets it.
		/// </summary>
		public bool detected = false;
	}
}
