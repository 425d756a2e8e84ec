/*
 * Converts an outlet-group settings-changed event to and from JSON, keeping the previous and
 * current Settings as nested objects under "oldSettings" and "newSettings". Encoding first lets
 * the user-event codec fill the shared fields. Decoding passes each nested object to
 * OutletGroup_1_0_1.Settings.Decode with the same agent.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.OutletGroup_1_0_1
{
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec 
	{
		public SettingsChangedEvent_ValObjCodec() : base()
		{
		}
		
		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.SettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.OutletGroup_1_0_1.SettingsChangedEvent_ValObjCodec());
		}
		
		public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.SettingsChangedEvent value = (Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.SettingsChangedEvent) vo;
			// A null settings value throws here, after the base fields have already been written.
			json["oldSettings"] = value.oldSettings.Encode();
			json["newSettings"] = value.newSettings.Encode();
		}
		
		public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
		{
			Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.SettingsChangedEvent value;
			if (vo == null)
			{
				// A null vo means a new event is created; any other vo must be this event type, or
				// the cast throws.
				value = new Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.SettingsChangedEvent();
			}
			else
			{
				value = ((Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.SettingsChangedEvent) vo);
			}
			base.DecodeValObj(value, json, agent);
			value.oldSettings = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.Settings.Decode((LightJson.JsonObject) json["oldSettings"], agent);
			value.newSettings = Com.Jalsarix.Idl.pdumodel.OutletGroup_1_0_1.Settings.Decode((LightJson.JsonObject) json["newSettings"], agent);
			return value;
		}
	}
}
