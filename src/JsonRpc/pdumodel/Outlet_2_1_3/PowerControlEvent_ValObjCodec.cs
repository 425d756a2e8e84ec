/*
 * Converts a power control event of Outlet_2_1_3 to and from JSON. The base user-event fields come
 * first, then "state" and "cycle". Register hands a new instance to ValueObjectCodec for the
 * event's type info.
 */
using LightJson;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_1_3 {
	public class PowerControlEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec {
		public PowerControlEvent_ValObjCodec() {
		}

		public static void Register() {
			ValueObjectCodec.RegisterCodec(
				   Com.Jalsarix.Idl.pdumodel.Outlet_2_1_3.PowerControlEvent.typeInfo,
				   new PowerControlEvent_ValObjCodec());
		}

		public override void EncodeValObj(JsonObject json, ValueObject vo) {
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.Outlet_2_1_3.PowerControlEvent value = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_3.PowerControlEvent)vo;
			json["state"] = (double)value.state;
			json["cycle"] = value.cycle;
		}

		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent) {
			Com.Jalsarix.Idl.pdumodel.Outlet_2_1_3.PowerControlEvent obj = (
				vo == null ? new Com.Jalsarix.Idl.pdumodel.Outlet_2_1_3.PowerControlEvent() :
				(Com.Jalsarix.Idl.pdumodel.Outlet_2_1_3.PowerControlEvent)vo);
			base.DecodeValObj(obj, json, agent);
			// The JSON number is narrowed to int and cast to this package's own PowerState,
			// whereas the outlet-group codec decodes the same key into the Outlet_2_1_4
			// PowerState.
			obj.state = (Com.Jalsarix.Idl.pdumodel.Outlet_2_1_3.PowerState)(int)json["state"];
			obj.cycle = (bool)json["cycle"];
			return obj;
		}

	}	// class PowerControlEvent_ValObjCodec
} // ns Com.Jalsarix.JsonRpc.pdumodel.Outlet_2_1_3
