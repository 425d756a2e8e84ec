/*
 * Converts an outlet-group sensors-changed event to and from JSON, storing the sensor sets before
 * and after the change under "oldSensors" and "newSensors" through Sensors.Encode and
 * Sensors.Decode. Unlike the other codecs here it builds on the generic Event codec rather than
 * the user-event codec, so only that base's fields come before the two keys.
 */
using LightJson;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroup {
	public class SensorsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec {
		public SensorsChangedEvent_ValObjCodec() {
		}

		public static void Register() {
			ValueObjectCodec.RegisterCodec(
				   Com.Jalsarix.Idl.pdumodel.OutletGroup.SensorsChangedEvent.typeInfo,
				   new SensorsChangedEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo) {
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.OutletGroup.SensorsChangedEvent value = (Com.Jalsarix.Idl.pdumodel.OutletGroup.SensorsChangedEvent)vo;
			json["oldSensors"] = value.oldSensors.Encode();
			json["newSensors"] = value.newSensors.Encode();
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
			Com.Jalsarix.Idl.pdumodel.OutletGroup.SensorsChangedEvent obj = (
				vo == null ? new Com.Jalsarix.Idl.pdumodel.OutletGroup.SensorsChangedEvent() :
				(Com.Jalsarix.Idl.pdumodel.OutletGroup.SensorsChangedEvent)vo);
			base.DecodeValObj(obj, json, agent);
			// Both keys are read as JsonObject and passed to Sensors.Decode together with the
			// agent, old sensors first, then new.
			obj.oldSensors = Com.Jalsarix.Idl.pdumodel.OutletGroup.Sensors.Decode((JsonObject)json["oldSensors"], agent);
			obj.newSensors = Com.Jalsarix.Idl.pdumodel.OutletGroup.Sensors.Decode((JsonObject)json["newSensors"], agent);
			return obj;
		}

	}	// class SensorsChangedEvent_ValObjCodec
} // ns Com.Jalsarix.JsonRpc.pdumodel.OutletGroup
