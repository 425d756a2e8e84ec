/*
 * Converts the OverCurrentProtector 3.0.1 settings-changed event to and from JSON. It adds the old
 * and new Settings objects on top of the fields that the user-event base codec writes and reads.
 */
using static Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_1;
using LightJson;

namespace Com.Jalsarix.JsonRpc.pdumodel.OverCurrentProtector_3_0_1
{
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
	{
		
		public static void Register()
		{
			
				ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_1.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
		}
		
		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			SettingsChangedEvent _vo      = (SettingsChangedEvent)vo;
			json["oldSettings"] = _vo.oldSettings.Encode();
			json["newSettings"] = _vo.newSettings.Encode();
		}
		
		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			// Creates the event only when no instance is passed in. The base codec then fills the
			// inherited fields on that same object before the two settings are decoded.
			SettingsChangedEvent _vo = vo == null ? new SettingsChangedEvent() : (SettingsChangedEvent)vo;
			
			base.DecodeValObj(_vo, json, agent);
			_vo.oldSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_1.Settings.Decode((JsonObject)(json["oldSettings"]), agent);
			_vo.newSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_3_0_1.Settings.Decode((JsonObject)(json["newSettings"]), agent);
			return _vo;
		}
	}
}
