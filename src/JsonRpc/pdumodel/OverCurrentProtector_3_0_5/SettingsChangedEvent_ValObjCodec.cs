/*
 * Converts a settings-changed event of OverCurrentProtector_3_0_5 to and from JSON. Encoding
 * writes the base user-event fields, then the old and new settings as nested objects from
 * Settings.Encode. Decoding reverses this with Settings.Decode, passing the agent along, and
 * returns the filled event.
 */
using LightJson;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.pdumodel.OverCurrentProtector_3_0_5 {
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
		public SettingsChangedEvent_ValObjCodec() {
		}

		/// <summary>
		/// Pairs this event's type info with a fresh codec instance in ValueObjectCodec; the class
		/// holds no fields and its constructor does nothing, so one instance can serve every event
		/// of the type.
		/// </summary>
		public static void Register() {
			ValueObjectCodec.RegisterCodec(
				   Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.SettingsChangedEvent.typeInfo,
				   new SettingsChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo) {
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.SettingsChangedEvent value = (Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.SettingsChangedEvent)vo;
			json["oldSettings"] = value.oldSettings.Encode();
			json["newSettings"] = value.newSettings.Encode();
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
			Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.SettingsChangedEvent obj = (
				vo == null ? new Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.SettingsChangedEvent() :
				(Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.SettingsChangedEvent)vo);
			base.DecodeValObj(obj, json, agent);
			obj.oldSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.Settings.Decode((JsonObject)json["oldSettings"], agent);
			obj.newSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_5.Settings.Decode((JsonObject)json["newSettings"], agent);
			return obj;
		}

	}	// class SettingsChangedEvent_ValObjCodec
} // ns Com.Jalsarix.JsonRpc.pdumodel.OverCurrentProtector_3_0_5
