/*
 * Three plain data classes that convert between their public fields and LightJson objects. Encode
 * writes one key per field, static Decode reads the same keys back into a new instance, and Clone
 * copies each field into a fresh object. Enum fields are carried as their integer values. None of
 * the Decode methods reads the agent parameter.
 */
using System;
using LightJson;
using LightJson.Serialization;

namespace Com.Jalsarix.Idl.net
{
	public class InterfaceState_2_0_0 : System.ICloneable {
		/// <summary>
		/// Both mode fields start as wired, and Decode sets both from the JSON.
		/// </summary>
		public Com.Jalsarix.Idl.net.InterfaceMode_2_0_0 mode = Com.Jalsarix.Idl.net.InterfaceMode_2_0_0.IF_MODE_WIRED;
		public Com.Jalsarix.Idl.net.InterfaceMode_2_0_0 activeMode = Com.Jalsarix.Idl.net.InterfaceMode_2_0_0.IF_MODE_WIRED;
		public bool wirelessSupported = false;
		public object Clone() {
			return new InterfaceState_2_0_0() {
				mode = mode,
				activeMode = activeMode,
				wirelessSupported = wirelessSupported,
			};
		}

		public LightJson.JsonObject Encode() {
			// The enums are written as plain ints, so the numeric values of InterfaceMode_2_0_0
			// are what goes over the wire. Renumbering its members changes how stored or sent data
			// is read.
			var result = new LightJson.JsonObject()
				.Add("mode", (int)mode)
				.Add("activeMode", (int)activeMode)
				.Add("wirelessSupported", wirelessSupported)
				;
			return result;
		}

		public static InterfaceState_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
			return new InterfaceState_2_0_0 {
				mode = (Com.Jalsarix.Idl.net.InterfaceMode_2_0_0) (int) json["mode"],
				activeMode = (Com.Jalsarix.Idl.net.InterfaceMode_2_0_0) (int) json["activeMode"],
				wirelessSupported = (bool) json["wirelessSupported"],
			};
		}
	}

	public class ServiceConfig : System.ICloneable {
		public string service = "";
		public bool enable = false;
		public int port = 0;
		public object Clone() {
			// Strings are immutable, so the clone can share the same string instances without
			// either object affecting the other.
			return new ServiceConfig() {
				service = service,
				enable = enable,
				port = port,
			};
		}

		public LightJson.JsonObject Encode() {
			var result = new LightJson.JsonObject()
				.Add("service", service)
				.Add("enable", enable)
				.Add("port", port)
				;
			return result;
		}

		public static ServiceConfig Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
			return new ServiceConfig {
				service = (string) json["service"],
				enable = (bool) json["enable"],
				port = (int) json["port"],
			};
		}
	}
}


namespace Com.Jalsarix.Idl.cfg
{
	public class KeyValue : System.ICloneable {
		public string key = "";
		public string value = "";
		public object Clone() {
			return new KeyValue() {
				key = key,
				value = value,
			};
		}

		public LightJson.JsonObject Encode() {
			var result = new LightJson.JsonObject()
				.Add("key", key)
				.Add("value", value)
				;
			return result;
		}

		public static KeyValue Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
			return new KeyValue {
				key = (string) json["key"],
				value = (string) json["value"],
			};
		}
	}
}
