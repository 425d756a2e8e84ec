/*
 * Defines two network data types. One is an event subtype that reports whether the port forwarding
 * expansion unit is present. The other is a wireless link snapshot that can be copied and can be
 * converted to and from a JSON object with fixed member names.
 */
using System;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.Idl.idl;
using LightJson;


namespace Com.Jalsarix.XerusKvm.Idl.net {
	#region PortForwardingExpansionUnitPresenceStateChangedEvent : Event
	public class PortForwardingExpansionUnitPresenceStateChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
	{
		/// <summary>
		/// Chains to Event.typeInfo as its parent, so this event is typed as a kind of Event.
		/// </summary>
		public static readonly TypeInfo typeInfo = new TypeInfo("net.PortForwardingExpansionUnitPresenceStateChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);

		public bool expansionUnitPresent = false;
	}
	#endregion

	#region WlanInfo
	public class WlanInfo : ICloneable
	{
		public bool associated = false;
		public string ssid = "";
		public string bssid = "";
		public int channel = 0;
		/// <summary>
		/// Stays unknown until Decode or a caller sets it.
		/// </summary>
		public WlanChannelWidth channelWidth = WlanChannelWidth.CHANNEL_WIDTH_UNKNOWN;

		/// <summary>
		/// Every field is a value type or an immutable string, so this member-wise copy is fully
		/// independent of the original.
		/// </summary>
		public object Clone()
		{
			WlanInfo _res = new WlanInfo();
			_res.associated = associated;
			_res.ssid = ssid;
			_res.bssid = bssid;
			_res.channel = channel;
			_res.channelWidth = channelWidth;
			return _res;
		}

		public JsonObject Encode()
		{
			JsonObject _res = new JsonObject();
			_res["associated"] = (JsonValue) associated;
			_res["ssid"] = (JsonValue) ssid;
			_res["bssid"] = (JsonValue) bssid;
			_res["channel"] = (JsonValue) channel;
			// The enum is sent as its integer value.
			_res["channelWidth"] = (JsonValue) (int) channelWidth;
			return _res;
		}

		/// <summary>
		/// The agent is not used here. Every member must be present with the matching JSON type.
		/// The channel width integer is cast back to the enum without a range check.
		/// </summary>
		public static WlanInfo Decode(JsonObject json, Agent agent)
		{
			WlanInfo _res = new WlanInfo();
			_res.associated = (bool) json["associated"];
			_res.ssid = (string) json["ssid"];
			_res.bssid = (string) json["bssid"];
			_res.channel = (int) json["channel"];
			_res.channelWidth = (WlanChannelWidth) (int) json["channelWidth"];
			return _res;
		}
	}
	#endregion

}
