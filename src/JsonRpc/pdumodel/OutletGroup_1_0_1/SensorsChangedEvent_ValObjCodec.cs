/*
 * Converts an outlet-group sensors-changed event to and from JSON, putting the old and new Sensors
 * under "oldSensors" and "newSensors". Unlike the other events here, its base codec is
 * idl.Event_ValObjCodec, not the user-event codec. Sensors values encode themselves, and
 * Sensors.Decode rebuilds them using the given agent.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroup_1_0_1
{
	public class SensorsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc.idl.Event_ValObjCodec 
	{
		public SensorsChangedEvent_ValObjCodec() : base()
		{
		}
		
		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.SensorsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.OutletGroup_1_0_1.SensorsChangedEvent_ValObjCodec());
		}
		
		public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.SensorsChangedEvent value = (Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.SensorsChangedEvent) vo;
			// Either Sensors value being null throws before that key is written.
			json["oldSensors"] = value.oldSensors.Encode();
			json["newSensors"] = value.newSensors.Encode();
		}
		
		public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
		{
			Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.SensorsChangedEvent value;
			if (vo == null)
			{
				value = new Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.SensorsChangedEvent();
			}
			else
			{
				value = ((Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.SensorsChangedEvent) vo);
			}
			base.DecodeValObj(value, json, agent);
			// Each key must hold a JSON object for the JsonObject cast to work.
			value.oldSensors = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.Sensors.Decode((LightJson.JsonObject) json["oldSensors"], agent);
			value.newSensors = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.Sensors.Decode((LightJson.JsonObject) json["newSensors"], agent);
			return value;
		}
	}
}
