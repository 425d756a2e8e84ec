/*
 * Converts an outlet-group settings-changed event to and from JSON. The settings before and after
 * the change are carried as two nested objects under "oldSettings" and "newSettings".
 * Settings.Encode produces these objects and Settings.Decode rebuilds them, while the base codec
 * handles the inherited user-event fields before either key.
 */
using LightJson;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroup {
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
		public SettingsChangedEvent_ValObjCodec() {
		}

		public static void Register() {
			ValueObjectCodec.RegisterCodec(
				   Com.Jalsarix.Idl.pdumodel.OutletGroup.SettingsChangedEvent.typeInfo,
				   new SettingsChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo) {
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.OutletGroup.SettingsChangedEvent value = (Com.Jalsarix.Idl.pdumodel.OutletGroup.SettingsChangedEvent)vo;
			json["oldSettings"] = value.oldSettings.Encode();
			json["newSettings"] = value.newSettings.Encode();
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
			// A supplied event is filled in place and a null vo yields a new event; either way the
			// filled object is the one returned.
			Com.Jalsarix.Idl.pdumodel.OutletGroup.SettingsChangedEvent obj = (
				vo == null ? new Com.Jalsarix.Idl.pdumodel.OutletGroup.SettingsChangedEvent() :
				(Com.Jalsarix.Idl.pdumodel.OutletGroup.SettingsChangedEvent)vo);
			base.DecodeValObj(obj, json, agent);
			obj.oldSettings = Com.Jalsarix.Idl.pdumodel.OutletGroup.Settings.Decode((JsonObject)json["oldSettings"], agent);
			obj.newSettings = Com.Jalsarix.Idl.pdumodel.OutletGroup.Settings.Decode((JsonObject)json["newSettings"], agent);
			return obj;
		}

	}	// class SettingsChangedEvent_ValObjCodec
} // ns Com.Jalsarix.JsonRpc.pdumodel.OutletGroup
