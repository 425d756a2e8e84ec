/*
 * Converts an outlet power-control event to and from a JSON object that holds "state" and "cycle"
 * next to the fields the user-event codec handles. Register passes the event's typeInfo and a
 * fresh codec to ValueObjectCodec.RegisterCodec. Encode and decode both run the base step first
 * and then handle these two fields.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_1_5_7
{
	public class PowerControlEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec 
	{
		public PowerControlEvent_ValObjCodec() : base()
		{
		}
		
		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Outlet_1_5_7.PowerControlEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Outlet_1_5_7.PowerControlEvent_ValObjCodec());
		}
		
		public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.Outlet_1_5_7.PowerControlEvent value = (Com.Jalsarix.Idl.pdumodel.Outlet_1_5_7.PowerControlEvent) vo;
			// The enum is written as a JSON number through double, so a state with underlying
			// value 1 becomes 1.0.
			json["state"] = (double) value.state;
			json["cycle"] = value.cycle;
		}
		
		public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
		{
			Com.Jalsarix.Idl.pdumodel.Outlet_1_5_7.PowerControlEvent value;
			if (vo == null)
			{
				value = new Com.Jalsarix.Idl.pdumodel.Outlet_1_5_7.PowerControlEvent();
			}
			else
			{
				value = ((Com.Jalsarix.Idl.pdumodel.Outlet_1_5_7.PowerControlEvent) vo);
			}
			base.DecodeValObj(value, json, agent);
			// Decoding converts back through int, and an enum cast accepts any integer, including
			// one that is not a defined member.
			value.state = ((Com.Jalsarix.Idl.pdumodel.Outlet_1_5_7.PowerState) ((int) json["state"]));
			value.cycle = ((bool) json["cycle"]);
			return value;
		}
	}
}
