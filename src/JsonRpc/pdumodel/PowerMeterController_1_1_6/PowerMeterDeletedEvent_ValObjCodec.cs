/*
 * Converts a power-meter-deleted event to and from JSON, storing the deleted meter's "config" and
 * "settings" as nested objects after the user-event fields. Both values come from the
 * PowerMeter_1_1_6 namespace and are decoded with the same agent. The panel-deleted codec derives
 * from this class, so its key layout is a prefix of that codec's output.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_6
{
	public class PowerMeterDeletedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec 
	{
		public PowerMeterDeletedEvent_ValObjCodec() : base()
		{
		}
		
		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PowerMeterDeletedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_6.PowerMeterDeletedEvent_ValObjCodec());
		}
		
		public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PowerMeterDeletedEvent value = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PowerMeterDeletedEvent) vo;
			// If config or settings is null, calling Encode throws a NullReferenceException.
			json["config"] = value.config.Encode();
			json["settings"] = value.settings.Encode();
		}
		
		public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
		{
			Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PowerMeterDeletedEvent value;
			if (vo == null)
			{
				value = new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PowerMeterDeletedEvent();
			}
			else
			{
				value = ((Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PowerMeterDeletedEvent) vo);
			}
			base.DecodeValObj(value, json, agent);
			// Config is decoded before settings, and the JsonObject casts expect both keys to hold
			// nested objects.
			value.config = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.Config.Decode((LightJson.JsonObject) json["config"], agent);
			value.settings = Com.Jalsarix.Idl.pdumodel.PowerMeter_1_1_6.Settings.Decode((LightJson.JsonObject) json["settings"], agent);
			return value;
		}
	}
}
