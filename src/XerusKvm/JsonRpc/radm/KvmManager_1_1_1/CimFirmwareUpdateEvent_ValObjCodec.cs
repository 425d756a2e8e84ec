/*
 * This file was generated. Do not modify!
 */

using System;

using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;

using Com.Jalsarix.XerusKvm.Util;
using static Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager_1_1_1 {
	/// <summary>
	/// value object codec for struct Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateEvent
	/// </summary>
	public class CimFirmwareUpdateEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
		/// <summary>
		/// Converts a firmware update notification, which carries the version strings before and
		/// after the update, between object form and JSON over the user event codec. It is also the
		/// base of CimFirmwareUpdateCompletedEvent_ValObjCodec, so both event types share the
		/// oldVersion and newVersion keys written here.
		/// </summary>
		public CimFirmwareUpdateEvent_ValObjCodec() : base() {}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateEvent.typeInfo, new CimFirmwareUpdateEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateEvent val = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateEvent)vo;
			// Both versions are sent as plain JSON strings and read back with String casts in
			// DecodeValObj, so the key names in the two methods must match.
			json["oldVersion"] = (JsonValue)val.oldVersion;
			json["newVersion"] = (JsonValue)val.newVersion;
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateEvent val;
			if (vo == null) {
				val = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateEvent();
			} else {
				val = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.CimFirmwareUpdateEvent)vo;
			}
			base.DecodeValObj(val, json, agent);
			val.oldVersion = (String)json["oldVersion"];
			val.newVersion = (String)json["newVersion"];
			return val;
		}
	}
}
