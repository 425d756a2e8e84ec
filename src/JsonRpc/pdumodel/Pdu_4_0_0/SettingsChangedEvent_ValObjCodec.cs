/*
 * Translates the notification that unit settings changed, which carries the settings from before
 * and after the change, to and from JSON. Register pairs the event's type info with a fresh codec
 * through ValueObjectCodec.RegisterCodec. EncodeValObj lets the user-event base write its fields,
 * then adds "oldSettings" and "newSettings" as nested objects. DecodeValObj reads the same two
 * keys back through Settings.Decode.
 */
using LightJson;
using static Com.Jalsarix.Idl.pdumodel.Pdu_4_0_0;
using Com.Jalsarix.JsonRpc;
#pragma warning disable 0108
namespace Com.Jalsarix.JsonRpc.pdumodel.Pdu_4_0_0 {
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec() 
        {
        }
        
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // encode base types
            base.EncodeValObj(json, vo);
            
            // encode struct members
            SettingsChangedEvent value = (SettingsChangedEvent) vo;
            // Each Settings value produces its own JSON through Encode, and that result is nested
            // as an object under its key.
            json["oldSettings"] = (JsonValue) value.oldSettings.Encode();
            json["newSettings"] = (JsonValue) value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            SettingsChangedEvent value = (vo != null) ? (SettingsChangedEvent) vo : new SettingsChangedEvent();	
            
            // decode base types
            base.DecodeValObj(value, json, agent);
            
            // decode struct members
            value.oldSettings = Com.Jalsarix.Idl.pdumodel.Pdu_4_0_0.Settings.Decode((JsonObject) json["oldSettings"], agent);
            // The agent is passed on so that the nested decode works in the same context as the
            // event itself.
            value.newSettings = Com.Jalsarix.Idl.pdumodel.Pdu_4_0_0.Settings.Decode((JsonObject) json["newSettings"], agent);
            
            return value;
        }
    }
}
