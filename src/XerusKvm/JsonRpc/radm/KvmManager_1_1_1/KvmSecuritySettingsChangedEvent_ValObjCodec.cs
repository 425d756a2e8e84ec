/*
 * This file was generated. Do not modify!
 */


using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc.idl;

using Com.Jalsarix.XerusKvm.Util;
using static Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.KvmManager_1_1_1 {
	/// <summary>
	/// value object codec for struct Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmSecuritySettingsChangedEvent
	/// </summary>
	public class KvmSecuritySettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec {
		/// <summary>
		/// Converts the notification of changed KVM security settings between object form and JSON
		/// over the user event codec. The settings before and after the change are each encoded
		/// with their own Encode into nested objects under oldSettings and newSettings. They are
		/// read back with SecuritySettings.Decode, which is also given agent.
		/// </summary>
		public KvmSecuritySettingsChangedEvent_ValObjCodec() : base() {}

		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmSecuritySettingsChangedEvent.typeInfo, new KvmSecuritySettingsChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmSecuritySettingsChangedEvent val = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmSecuritySettingsChangedEvent)vo;
			// Neither value is checked for null, so a null oldSettings or newSettings throws
			// NullReferenceException here.
			json["oldSettings"] = (JsonValue)val.oldSettings.Encode();
			json["newSettings"] = (JsonValue)val.newSettings.Encode();
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmSecuritySettingsChangedEvent val;
			if (vo == null) {
				val = new Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmSecuritySettingsChangedEvent();
			} else {
				val = (Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.KvmSecuritySettingsChangedEvent)vo;
			}
			base.DecodeValObj(val, json, agent);
			// The same SecuritySettings decoder serves both keys, so only the key names keep old
			// and new apart. Exchanging them would swap the values without any error.
			val.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.SecuritySettings.Decode((JsonObject)json["oldSettings"], agent);
			val.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.KvmManager_1_1_1.SecuritySettings.Decode((JsonObject)json["newSettings"], agent);
			return val;
		}
	}
}
