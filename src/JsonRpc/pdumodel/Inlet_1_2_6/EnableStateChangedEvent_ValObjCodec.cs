/*
 * Converts an enable-state change event of Inlet_1_2_6 to and from JSON, adding a single "enabled"
 * key after the base user-event fields.
 */
using LightJson;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.pdumodel.Inlet_1_2_6 {
	public class EnableStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
		public EnableStateChangedEvent_ValObjCodec() {
		}

		public static void Register() {
			ValueObjectCodec.RegisterCodec(
				   Com.Jalsarix.Idl.pdumodel.Inlet_1_2_6.EnableStateChangedEvent.typeInfo,
				   new EnableStateChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo) {
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.Inlet_1_2_6.EnableStateChangedEvent value = (Com.Jalsarix.Idl.pdumodel.Inlet_1_2_6.EnableStateChangedEvent)vo;
			json["enabled"] = value.enabled;
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
			Com.Jalsarix.Idl.pdumodel.Inlet_1_2_6.EnableStateChangedEvent obj = (
				vo == null ? new Com.Jalsarix.Idl.pdumodel.Inlet_1_2_6.EnableStateChangedEvent() :
				(Com.Jalsarix.Idl.pdumodel.Inlet_1_2_6.EnableStateChangedEvent)vo);
			base.DecodeValObj(obj, json, agent);
			// The JSON value is assigned straight to the field through an implicit conversion of
			// the JsonValue. When vo is null, a new event is created, filled and returned instead.
			obj.enabled = (bool)json["enabled"];
			return obj;
		}

	}	// class EnableStateChangedEvent_ValObjCodec
} // ns Com.Jalsarix.JsonRpc.pdumodel.Inlet_1_2_6
