/*
 * Converts an inlet settings-changed event to and from JSON. Both the old and new Settings are
 * written as nested objects under "oldSettings" and "newSettings", after the user-event fields. On
 * decode, each nested object goes to the inlet Settings.Decode with the caller's agent. The two
 * snapshots are handled one after the other in the same way.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Inlet_2_0_0
{
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec 
	{
		public SettingsChangedEvent_ValObjCodec() : base()
		{
		}
		
		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Inlet_2_0_0.SettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Inlet_2_0_0.SettingsChangedEvent_ValObjCodec());
		}
		
		public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.Inlet_2_0_0.SettingsChangedEvent value = (Com.Jalsarix.Idl.pdumodel.Inlet_2_0_0.SettingsChangedEvent) vo;
			// Each side is encoded on its own, so a null in either one throws at this point.
			json["oldSettings"] = value.oldSettings.Encode();
			json["newSettings"] = value.newSettings.Encode();
		}
		
		public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
		{
			Com.Jalsarix.Idl.pdumodel.Inlet_2_0_0.SettingsChangedEvent value;
			if (vo == null)
			{
				value = new Com.Jalsarix.Idl.pdumodel.Inlet_2_0_0.SettingsChangedEvent();
			}
			else
			{
				value = ((Com.Jalsarix.Idl.pdumodel.Inlet_2_0_0.SettingsChangedEvent) vo);
			}
			base.DecodeValObj(value, json, agent);
			// The cast to JsonObject expects each key to hold a nested object produced by
			// Settings.Encode.
			value.oldSettings = Com.Jalsarix.Idl.pdumodel.Inlet_2_0_0.Settings.Decode((LightJson.JsonObject) json["oldSettings"], agent);
			value.newSettings = Com.Jalsarix.Idl.pdumodel.Inlet_2_0_0.Settings.Decode((LightJson.JsonObject) json["newSettings"], agent);
			return value;
		}
	}
}
