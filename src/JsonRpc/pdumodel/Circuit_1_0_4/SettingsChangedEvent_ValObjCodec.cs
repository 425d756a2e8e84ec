/*
 * Converts the circuit settings-change event to and from JSON, carrying the circuit's Settings
 * from before and after the change under "oldSettings" and "newSettings". The encoder lets the
 * user event base codec write the inherited fields first and then nests both settings as JSON
 * objects; the decoder reads them back, passing the agent to Settings.Decode. Register binds a new
 * codec instance to the event's typeInfo.
 */
namespace Com.Jalsarix.JsonRpc.pdumodel.Circuit_1_0_4
{
    using Jalsarix.JsonRpc;
	using LightJson;

    /// This event is fired when the settings of the circuit have changed.
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {

        public SettingsChangedEvent_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.SettingsChangedEvent typedObj = (Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.SettingsChangedEvent)vo;
            json["oldSettings"] = typedObj.oldSettings.Encode();
            json["newSettings"] = typedObj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.SettingsChangedEvent typedObj;
            // With no object supplied, a new event is created; a supplied object is cast and
            // filled in place.
            if(vo == null) {
                typedObj = new Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.SettingsChangedEvent();
            }
            else {
                typedObj = (Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(typedObj, json, agent);
            typedObj.oldSettings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Settings.Decode((JsonObject)json["oldSettings"], agent);
            typedObj.newSettings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_4.Settings.Decode((JsonObject)json["newSettings"], agent);
            return typedObj;
        }
    }

}
