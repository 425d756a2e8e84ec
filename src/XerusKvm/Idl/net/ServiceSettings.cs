using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

using System;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
/** Describes a service's behavior. */
public class ServiceSettings : ICloneable {
	public string service = "";	//!< Service name 
	public bool enable = false;	//!< Enable/Disable the service 
	public int port = 0;	//!< The service's normal destination port 

	public object Clone() {
		var clone = new ServiceSettings() {
			service = this.service, 
			enable = this.enable, 
			port = this.port
		};
		return clone;
	}

	public JsonObject Encode() {
		var p_jsonObj = new JsonObject {
			["service"] = (JsonValue)service, 
			["enable"] = (JsonValue)enable, 
			["port"] = (double)port
		};
		return p_jsonObj;
	}
	
	public static ServiceSettings Decode(JsonObject json, Agent agent) {
		var p_struct = new ServiceSettings(){
			service = (string)json["service"], 
			enable = (bool)json["enable"], 
			port = (int)json["port"]
		};
		return p_struct;
	}
}
}
