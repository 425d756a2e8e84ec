/*
 * Converts an outlet settings-changed event to and from JSON, storing the settings from before and
 * after the change under "oldSettings" and "newSettings". Each Settings value encodes itself into
 * a nested object, and Settings.Decode rebuilds it using the same agent. The base user-event codec
 * always handles the shared fields first.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_1_5_7
{
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec 
	{
		public SettingsChangedEvent_ValObjCodec() : base()
		{
		}
		
		public static void Register()
		{
			ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Outlet_1_5_7.SettingsChangedEvent.typeInfo, new Com.Jalsarix.JsonRpc.pdumodel.Outlet_1_5_7.SettingsChangedEvent_ValObjCodec());
		}
		
		public override void EncodeValObj(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			Com.Jalsarix.Idl.pdumodel.Outlet_1_5_7.SettingsChangedEvent value = (Com.Jalsarix.Idl.pdumodel.Outlet_1_5_7.SettingsChangedEvent) vo;
			// If either settings object is null, calling Encode on it throws a
			// NullReferenceException and the JSON is left partly filled.
			json["oldSettings"] = value.oldSettings.Encode();
			json["newSettings"] = value.newSettings.Encode();
		}
		
		public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
		{
			Com.Jalsarix.Idl.pdumodel.Outlet_1_5_7.SettingsChangedEvent value;
			// When vo is null, a new event is built; otherwise the caller's object is filled in
			// place and returned.
			if (vo == null)
			{
				value = new Com.Jalsarix.Idl.pdumodel.Outlet_1_5_7.SettingsChangedEvent();
			}
			else
			{
				value = ((Com.Jalsarix.Idl.pdumodel.Outlet_1_5_7.SettingsChangedEvent) vo);
			}
			base.DecodeValObj(value, json, agent);
			value.oldSettings = Com.Jalsarix.Idl.pdumodel.Outlet_1_5_7.Settings.Decode((LightJson.JsonObject) json["oldSettings"], agent);
			value.newSettings = Com.Jalsarix.Idl.pdumodel.Outlet_1_5_7.Settings.Decode((LightJson.JsonObject) json["newSettings"], agent);
			return value;
		}
	}
}
