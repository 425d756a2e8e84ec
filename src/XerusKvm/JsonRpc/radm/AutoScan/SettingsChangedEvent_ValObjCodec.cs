/*
 * This file was generated. Do not modify!
 */


using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;

using Com.Jalsarix.XerusKvm.Util;
using static Com.Jalsarix.XerusKvm.Idl.radm.AutoScan;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.AutoScan {
	/// <summary>
	/// value object codec for struct Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SettingsChangedEvent
	/// </summary>
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
		/// <summary>
		/// Converts the auto-scan settings change notification, which holds the settings before and
		/// after the change, between object form and JSON over the user event codec. Both values
		/// become nested JSON objects under oldSettings and newSettings. Each is built by the
		/// value's own Encode and read back with the AutoScan Settings.Decode.
		/// </summary>
		public SettingsChangedEvent_ValObjCodec() : base() {}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SettingsChangedEvent val = (Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SettingsChangedEvent)vo;
			// No null check is made, so a null oldSettings or newSettings throws
			// NullReferenceException during encoding.
			json["oldSettings"] = (JsonValue)val.oldSettings.Encode();
			json["newSettings"] = (JsonValue)val.newSettings.Encode();
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SettingsChangedEvent val;
			if (vo == null) {
				val = new Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SettingsChangedEvent();
			} else {
				val = (Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.SettingsChangedEvent)vo;
			}
			base.DecodeValObj(val, json, agent);
			// Both keys are decoded with the same Settings type. Swapping the two key names here
			// would exchange the old and new values without any error.
			val.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.Settings.Decode((JsonObject)json["oldSettings"], agent);
			val.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.AutoScan.Settings.Decode((JsonObject)json["newSettings"], agent);
			return val;
		}
	}
}
