/*
 * Translates the notification that a circuit's settings changed to and from JSON, using the
 * circuit's own Settings type. After Register links the codec to the event's type info,
 * EncodeValObj writes the user-event base fields and then nests the previous and current settings
 * under "oldSettings" and "newSettings". DecodeValObj reverses this and rebuilds each nested
 * object through Settings.Decode.
 */
using LightJson;
using static Com.Jalsarix.Idl.pdumodel.Circuit_1_0_1;
using Com.Jalsarix.JsonRpc;
#pragma warning disable 0108
namespace Com.Jalsarix.JsonRpc.pdumodel.Circuit_1_0_1 {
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
            json["oldSettings"] = (JsonValue) value.oldSettings.Encode();
            // newSettings is encoded the same way as oldSettings, so both keys are always present
            // in the output.
            json["newSettings"] = (JsonValue) value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            // Reusing a supplied vo lets a caller decode into an object it already has; null means
            // a new event.
            SettingsChangedEvent value = (vo != null) ? (SettingsChangedEvent) vo : new SettingsChangedEvent();	
            
            // decode base types
            base.DecodeValObj(value, json, agent);
            
            // decode struct members
            value.oldSettings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_1.Settings.Decode((JsonObject) json["oldSettings"], agent);
            // The agent is passed through unchanged, giving the nested Settings decode the same
            // context as the event.
            value.newSettings = Com.Jalsarix.Idl.pdumodel.Circuit_1_0_1.Settings.Decode((JsonObject) json["newSettings"], agent);
            
            return value;
        }
    }
}
