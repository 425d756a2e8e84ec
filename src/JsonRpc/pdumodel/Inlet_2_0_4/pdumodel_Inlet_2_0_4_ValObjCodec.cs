/*
 * Converts two Inlet 2.0.4 event value objects to and from JSON. Each codec extends the user-event
 * codec, so the base handles the inherited fields before the subclass adds its own. A codec is
 * paired with its event type only through its static Register call.
 */
using static Com.Jalsarix.Idl.pdumodel.Inlet_2_0_4;
using LightJson;
using System;

namespace Com.Jalsarix.JsonRpc.pdumodel.Inlet_2_0_4
{
	public class EnableStateChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
	{
		
		/// <summary>
		/// Pairs the event's typeInfo with a fresh codec instance in ValueObjectCodec.
		/// </summary>
		public static void Register()
		{
			
				ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Inlet_2_0_4.EnableStateChangedEvent.typeInfo, new EnableStateChangedEvent_ValObjCodec());
		}
		
		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			EnableStateChangedEvent _vo      = (EnableStateChangedEvent)vo;
			json["enabled"] = _vo.enabled;
		}
		
		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			// A null vo means a new event is created here. A subclass decoder can pass its own
			// instance instead, so that each level fills the same object.
			EnableStateChangedEvent _vo = vo == null ? new EnableStateChangedEvent() : (EnableStateChangedEvent)vo;
			
			base.DecodeValObj(_vo, json, agent);
			_vo.enabled = (Boolean)(json["enabled"]);
			return _vo;
		}
	}
	public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
	{
		
		public static void Register()
		{
			
				ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Inlet_2_0_4.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
		}
		
		public override void EncodeValObj(JsonObject json, ValueObject vo)
		{
			base.EncodeValObj(json, vo);
			SettingsChangedEvent _vo      = (SettingsChangedEvent)vo;
			// Each Settings value is nested as the JSON object its own Encode produces, and is
			// read back by Settings.Decode with the same agent.
			json["oldSettings"] = _vo.oldSettings.Encode();
			json["newSettings"] = _vo.newSettings.Encode();
		}
		
		public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
		{
			SettingsChangedEvent _vo = vo == null ? new SettingsChangedEvent() : (SettingsChangedEvent)vo;
			
			base.DecodeValObj(_vo, json, agent);
			_vo.oldSettings = Com.Jalsarix.Idl.pdumodel.Inlet_2_0_4.Settings.Decode((JsonObject)(json["oldSettings"]), agent);
			_vo.newSettings = Com.Jalsarix.Idl.pdumodel.Inlet_2_0_4.Settings.Decode((JsonObject)(json["newSettings"]), agent);
			return _vo;
		}
	}
}
