/*
 * Converts an outlet-group power-control event to and from JSON by adding "state" and "cycle" to
 * the user-event fields. Encoding follows the same layout as the single-outlet event. Decoding
 * instead reads the state as the PowerState enum from the Outlet_2_1_5 namespace.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroup_1_0_1
{
	public class PowerControlEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec 
	{
		public PowerControlEvent_ValObjCodec() : base()
		{
		}
		
		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.PowerControlEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.OutletGroup_1_0_1.PowerControlEvent_ValObjCodec());
		}
		
		public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.PowerControlEvent value = (Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.PowerControlEvent) vo;
			// The enum is written as a double, so an underlying value of 0 becomes 0.0.
			json["state"] = (double) value.state;
			json["cycle"] = value.cycle;
		}
		
		public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
		{
			Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.PowerControlEvent value;
			if (vo == null)
			{
				value = new Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.PowerControlEvent();
			}
			else
			{
				value = ((Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.PowerControlEvent) vo);
			}
			base.DecodeValObj(value, json, agent);
			// The number is converted to int and cast to Outlet_2_1_5.PowerState, not to an
			// OutletGroup type.
			value.state = ((Com.Jalsarix.Idl.pdumodel.Outlet_2_1_5.PowerState) ((int) json["state"]));
			value.cycle = ((bool) json["cycle"]);
			return value;
		}
	}
}
