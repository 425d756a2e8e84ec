/*
 * This file was generated. Do not modify!
 */


using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;

using Com.Jalsarix.XerusKvm.Util;
using static Com.Jalsarix.XerusKvm.Idl.radm.PortGroup;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PortGroup {
	/// <summary>
	/// value object codec for struct Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.SettingsChangedEvent
	/// </summary>
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
		/// <summary>
		/// Converts a port group settings change notification, which holds the settings before and
		/// after the change, between object form and JSON, on top of the user event codec it
		/// extends. Each settings value is encoded by its own Encode and read back with
		/// Settings.Decode, giving nested JSON objects under oldSettings and newSettings.
		/// </summary>
		public SettingsChangedEvent_ValObjCodec() : base() {}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.SettingsChangedEvent val = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.SettingsChangedEvent)vo;
			// Neither settings value is checked for null, so a null oldSettings or newSettings
			// throws NullReferenceException here instead of being written as JSON null.
			json["oldSettings"] = (JsonValue)val.oldSettings.Encode();
			json["newSettings"] = (JsonValue)val.newSettings.Encode();
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.SettingsChangedEvent val;
			// A passed-in instance is filled in place and returned, so a caller can reuse it; null
			// yields a fresh object.
			if (vo == null) {
				val = new Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.SettingsChangedEvent();
			} else {
				val = (Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.SettingsChangedEvent)vo;
			}
			base.DecodeValObj(val, json, agent);
			val.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.Settings.Decode((JsonObject)json["oldSettings"], agent);
			val.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.PortGroup.Settings.Decode((JsonObject)json["newSettings"], agent);
			return val;
		}
	}
}
