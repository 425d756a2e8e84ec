/*
 * Groups DNS, routing and port forwarding settings into one object. Its JSON form nests each
 * part's own encoding under "dns", "routing" and "portForwarding".
 */
using System;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.Idl.idl;
using LightJson;


namespace Com.Jalsarix.XerusKvm.Idl.net {
	#region CommonInfo_2_0_0
	public class CommonInfo_2_0_0 : ICloneable
	{
		public DnsInfo dns = new DnsInfo();
		public RoutingInfo routing = new RoutingInfo();
		public PortForwardingInfo_3_0_0 portForwarding = new PortForwardingInfo_3_0_0();

		/// <summary>
		/// Copies references only, so the clone shares its three sub-objects with the original.
		/// Changing a field inside one is seen through the other.
		/// </summary>
		public object Clone()
		{
			CommonInfo_2_0_0 _res = new CommonInfo_2_0_0();
			_res.dns = dns;
			_res.routing = routing;
			_res.portForwarding = portForwarding;
			return _res;
		}

		public JsonObject Encode()
		{
			JsonObject _res = new JsonObject();
			// Each field must be non-null, because Encode is called on it directly.
			_res["dns"] = (JsonValue) dns.Encode();
			_res["routing"] = (JsonValue) routing.Encode();
			_res["portForwarding"] = (JsonValue) portForwarding.Encode();
			return _res;
		}

		/// <summary>
		/// Each part is cast to a JsonObject and decoded with the same agent.
		/// </summary>
		public static CommonInfo_2_0_0 Decode(JsonObject json, Agent agent)
		{
			CommonInfo_2_0_0 _res = new CommonInfo_2_0_0();
			_res.dns = DnsInfo.Decode((JsonObject) json["dns"], agent);
			_res.routing = RoutingInfo.Decode((JsonObject) json["routing"], agent);
			_res.portForwarding = PortForwardingInfo_3_0_0.Decode((JsonObject) json["portForwarding"], agent);
			return _res;
		}
	}
	#endregion

}
