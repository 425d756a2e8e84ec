/*
 * Converts an outlet-group power control event to and from a JSON object. The inherited user-event
 * fields are handled first, then the "state" and "cycle" keys. Register hands a new instance of
 * this codec to ValueObjectCodec for the event's type info.
 */
using LightJson;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroup {
	public class PowerControlEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
		public PowerControlEvent_ValObjCodec() {
		}

		public static void Register() {
			ValueObjectCodec.RegisterCodec(
				   Com.Jalsarix.Idl.pdumodel.OutletGroup.PowerControlEvent.typeInfo,
				   new PowerControlEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo) {
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.OutletGroup.PowerControlEvent value = (Com.Jalsarix.Idl.pdumodel.OutletGroup.PowerControlEvent)vo;
			// The enum goes out as a JSON number and DecodeValObj casts it back through int, so a
			// state of 2 is written as 2.0 and read back as (int)2.
			json["state"] = (double)value.state;
			json["cycle"] = value.cycle;
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
			Com.Jalsarix.Idl.pdumodel.OutletGroup.PowerControlEvent obj = (
				vo == null ? new Com.Jalsarix.Idl.pdumodel.OutletGroup.PowerControlEvent() :
				(Com.Jalsarix.Idl.pdumodel.OutletGroup.PowerControlEvent)vo);
			base.DecodeValObj(obj, json, agent);
			obj.state = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_4.PowerState)(int)json["state"];
			obj.cycle = (bool)json["cycle"];
			return obj;
		}

	}	// class PowerControlEvent_ValObjCodec
} // ns Com.Jalsarix.JsonRpc.pdumodel.OutletGroup
