/*
 * Converts a panel-created event to and from JSON. It builds on the power-meter-created codec and
 * adds the panel's settings under "panelSettings". Encoding and decoding both let the inherited
 * codec handle its fields first, then handle the panel settings with the Panel_1_1_6 PanelSettings
 * type.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_6
{
	public class PanelCreatedEvent_ValObjCodec : PowerMeterCreatedEvent_ValObjCodec 
	{
		public PanelCreatedEvent_ValObjCodec() : base()
		{
		}
		
		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PanelCreatedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_6.PanelCreatedEvent_ValObjCodec());
		}
		
		public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
		{
			// The inherited encoder fills the shared JSON object before "panelSettings" is added
			// to it.
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PanelCreatedEvent value = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PanelCreatedEvent) vo;
			json["panelSettings"] = value.panelSettings.Encode();
		}
		
		public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
		{
			Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PanelCreatedEvent value;
			if (vo == null)
			{
				value = new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PanelCreatedEvent();
			}
			else
			{
				value = ((Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PanelCreatedEvent) vo);
			}
			base.DecodeValObj(value, json, agent);
			// The nested object is decoded with Panel_1_1_6.PanelSettings.Decode, using the
			// caller's agent.
			value.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.PanelSettings.Decode((LightJson.JsonObject) json["panelSettings"], agent);
			return value;
		}
	}
}
