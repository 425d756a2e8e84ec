/*
 * This file was generated. Do not modify!
 */

using System;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;

using Com.Jalsarix.XerusKvm.Util;
using static Com.Jalsarix.XerusKvm.Idl.radm.AutoScan;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.AutoScan {
	/// <summary>
	/// value object codec for struct Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatusChangedEvent
	/// </summary>
	public class NfsStatusChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc.idl.Event_ValObjCodec {
		/// <summary>
		/// Converts the auto-scan NfsStatus change notification between object form and JSON,
		/// building on the generic event codec instead of the user event codec. It sends three flat
		/// values: the new status as a number, the server as a string and a failure message string.
		/// </summary>
		public NfsStatusChangedEvent_ValObjCodec() : base() {}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatusChangedEvent.typeInfo, new NfsStatusChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatusChangedEvent val = (Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatusChangedEvent)vo;
			// The enum is written as its underlying Int32 value. For example, a member with value
			// 2 is sent as 2, not as its name.
			json["newStatus"] = (JsonValue)(Int32)val.newStatus;
			json["nfsServer"] = (JsonValue)val.nfsServer;
			json["failureMessage"] = (JsonValue)val.failureMessage;
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatusChangedEvent val;
			if (vo == null) {
				val = new Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatusChangedEvent();
			} else {
				val = (Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatusChangedEvent)vo;
			}
			base.DecodeValObj(val, json, agent);
			// Casting the integer back to NfsStatus does not validate it, so a number with no
			// named member still becomes an NfsStatus value.
			val.newStatus = (Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.NfsStatus)(Int32)json["newStatus"];
			val.nfsServer = (String)json["nfsServer"];
			val.failureMessage = (String)json["failureMessage"];
			return val;
		}
	}
}
