/*
 * Converts a settings-changed event of Outlet_2_1_3 to and from JSON. After the base user-event
 * fields, it nests the settings from before and after the change under "oldSettings" and
 * "newSettings", using this package's Settings.Encode and Settings.Decode.
 */
using LightJson;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_1_3 {
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
		public SettingsChangedEvent_ValObjCodec() {
		}

		public static void Register() {
			ValueObjectCodec.RegisterCodec(
				   Com.Jalsarix.Idl.pdumodel.Outlet_2_1_3.SettingsChangedEvent.typeInfo,
				   new SettingsChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo) {
			base.EncodeValObj(json, vo);
			// The cast throws InvalidCastException if vo is any other value object type.
			Com.Jalsarix.Idl.pdumodel.Outlet_2_1_3.SettingsChangedEvent value = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_3.SettingsChangedEvent)vo;
			json["oldSettings"] = value.oldSettings.Encode();
			json["newSettings"] = value.newSettings.Encode();
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
			Com.Jalsarix.Idl.pdumodel.Outlet_2_1_3.SettingsChangedEvent obj = (
				vo == null ? new Com.Jalsarix.Idl.pdumodel.Outlet_2_1_3.SettingsChangedEvent() :
				(Com.Jalsarix.Idl.pdumodel.Outlet_2_1_3.SettingsChangedEvent)vo);
			// The base decode runs on the same JSON before the two nested settings are read, old
			// before new.
			base.DecodeValObj(obj, json, agent);
			obj.oldSettings = Com.Jalsarix.Idl.pdumodel.Outlet_2_1_3.Settings.Decode((JsonObject)json["oldSettings"], agent);
			obj.newSettings = Com.Jalsarix.Idl.pdumodel.Outlet_2_1_3.Settings.Decode((JsonObject)json["newSettings"], agent);
			return obj;
		}

	}	// class SettingsChangedEvent_ValObjCodec
} // ns Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_1_3
