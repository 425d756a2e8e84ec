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
		return new ServiceSettings() {
			service = this.service, 
			enable = this.enable, 
			port = this.port
		};
	}

	public JsonObject Encode() {
		return new JsonObject {
			["service"] = (JsonValue)service, 
			["enable"] = (JsonValue)enable, 
			["port"] = (double)port
		};
	}
	
	public static ServiceSettings Decode(JsonObject json, Agent agent) {
		return new ServiceSettings(){
			service = (string)json["service"], 
			enable = (bool)json["enable"], 
			port = (int)json["port"]
		};
	}
}
}
