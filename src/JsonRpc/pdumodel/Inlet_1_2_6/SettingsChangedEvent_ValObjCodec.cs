/*
 * Converts a settings-changed event of Inlet_1_2_6 to and from JSON, holding the settings before
 * and after the change as nested objects under "oldSettings" and "newSettings". The base codec
 * writes and reads the inherited user-event fields first.
 */
using LightJson;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.pdumodel.Inlet_1_2_6 {
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
		public SettingsChangedEvent_ValObjCodec() {
		}

		public static void Register() {
			ValueObjectCodec.RegisterCodec(
				   Com.Jalsarix.Idl.pdumodel.Inlet_1_2_6.SettingsChangedEvent.typeInfo,
				   new SettingsChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo) {
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.Inlet_1_2_6.SettingsChangedEvent value = (Com.Jalsarix.Idl.pdumodel.Inlet_1_2_6.SettingsChangedEvent)vo;
			json["oldSettings"] = value.oldSettings.Encode();
			json["newSettings"] = value.newSettings.Encode();
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
			// When vo is given it is cast and filled in place, so the caller's own event is the
			// one returned; a null vo yields a new event.
			Com.Jalsarix.Idl.pdumodel.Inlet_1_2_6.SettingsChangedEvent obj = (
				vo == null ? new Com.Jalsarix.Idl.pdumodel.Inlet_1_2_6.SettingsChangedEvent() :
				(Com.Jalsarix.Idl.pdumodel.Inlet_1_2_6.SettingsChangedEvent)vo);
			base.DecodeValObj(obj, json, agent);
			obj.oldSettings = Com.Jalsarix.Idl.pdumodel.Inlet_1_2_6.Settings.Decode((JsonObject)json["oldSettings"], agent);
			obj.newSettings = Com.Jalsarix.Idl.pdumodel.Inlet_1_2_6.Settings.Decode((JsonObject)json["newSettings"], agent);
			return obj;
		}

	}	// class SettingsChangedEvent_ValObjCodec
} // ns Com.Jalsarix.JsonRpc.pdumodel.Inlet_1_2_6
