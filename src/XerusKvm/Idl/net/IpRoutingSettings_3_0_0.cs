using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
/** IP routing settings container.
*
* Contains settings specific to IP based routing.
**/
public class IpRoutingSettings_3_0_0 : ICloneable {
	public IEnumerable<IpRoute> staticRoutes = new List<IpRoute>();	//!< List of IP routes. 

	public object Clone() {
		return new IpRoutingSettings_3_0_0() {
			staticRoutes = this.staticRoutes
		};
	}

	public JsonObject Encode() {
		return new JsonObject {
			["staticRoutes"] = new JsonArray(from _value in staticRoutes select (JsonValue)_value.Encode())
		};
	}
	
	public static IpRoutingSettings_3_0_0 Decode(JsonObject json, Agent agent) {
		return new IpRoutingSettings_3_0_0(){
			staticRoutes = new List<IpRoute>(from _value in json["staticRoutes"].AsJsonArray select IpRoute.Decode((JsonObject)_value, agent))
		};
	}
}
}
