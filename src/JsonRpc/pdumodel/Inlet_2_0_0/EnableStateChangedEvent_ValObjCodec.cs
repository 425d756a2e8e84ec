/*
 * Converts an inlet enable-state-changed event to and from JSON by adding one boolean, "enabled",
 * to the fields written by the user-event codec. Register ties this codec to the event's typeInfo.
 * Decoding either fills the event object it is given or creates a new one when none is passed.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Inlet_2_0_0
{
	public class EnableStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec 
	{
		public EnableStateChangedEvent_ValObjCodec() : base()
		{
		}
		
		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Inlet_2_0_0.EnableStateChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Inlet_2_0_0.EnableStateChangedEvent_ValObjCodec());
		}
		
		public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.Inlet_2_0_0.EnableStateChangedEvent value = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_0.EnableStateChangedEvent) vo;
			// Stored as a JSON boolean, not a number, so decoding reads it back with a bool
			// conversion.
			json["enabled"] = value.enabled;
		}
		
		public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
		{
			Com.Jalsarix.Idl.pdumodel.Inlet_2_0_0.EnableStateChangedEvent value;
			if (vo == null)
			{
				value = new Com.Jalsarix.Idl.pdumodel.Inlet_2_0_0.EnableStateChangedEvent();
			}
			else
			{
				value = ((Com.Jalsarix.Idl.pdumodel.Inlet_2_0_0.EnableStateChangedEvent) vo);
			}
			base.DecodeValObj(value, json, agent);
			value.enabled = ((bool) json["enabled"]);
			return value;
		}
	}
}
