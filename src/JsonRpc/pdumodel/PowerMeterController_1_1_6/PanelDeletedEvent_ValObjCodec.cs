/*
 * Converts a panel-deleted event to and from JSON by extending the power-meter-deleted codec with
 * a "panelSettings" object. The resulting JSON holds the user-event fields, "config", "settings"
 * and "panelSettings". Register ties this codec to the panel-deleted event's typeInfo.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_6
{
	public class PanelDeletedEvent_ValObjCodec : PowerMeterDeletedEvent_ValObjCodec 
	{
		public PanelDeletedEvent_ValObjCodec() : base()
		{
		}
		
		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PanelDeletedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.PowerMeterController_1_1_6.PanelDeletedEvent_ValObjCodec());
		}
		
		public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
		{
			// The base call writes the user-event fields plus "config" and "settings"; only
			// "panelSettings" is added afterwards.
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PanelDeletedEvent value = (Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PanelDeletedEvent) vo;
			json["panelSettings"] = value.panelSettings.Encode();
		}
		
		public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
		{
			Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PanelDeletedEvent value;
			if (vo == null)
			{
				value = new Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PanelDeletedEvent();
			}
			else
			{
				value = ((Com.Jalsarix.Idl.pdumodel.PowerMeterController_1_1_6.PanelDeletedEvent) vo);
			}
			base.DecodeValObj(value, json, agent);
			// The panel settings use the Panel_1_1_6 PanelSettings decoder with the same agent.
			value.panelSettings = Com.Jalsarix.Idl.pdumodel.Panel_1_1_6.PanelSettings.Decode((LightJson.JsonObject) json["panelSettings"], agent);
			return value;
		}
	}
}
