/*
 * Translates the notification that an overcurrent protector's settings changed to and from JSON.
 * It uses that protector's own Settings type, not the unit's or an outlet's. Register ties the
 * codec to the event's type info. Encoding writes the base user-event fields and then nests the
 * old and new settings as objects. Decoding reads them back in the same order, with the same keys.
 */
using LightJson;
using static Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_2_1_3;
using Com.Jalsarix.JsonRpc;
#pragma warning disable 0108
namespace Com.Jalsarix.JsonRpc.pdumodel.OverCurrentProtector_2_1_3 {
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
            // The old settings are written before the new ones, but since JSON objects are keyed,
            // decoding does not depend on that order.
            json["newSettings"] = (JsonValue) value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            // vo, if given, must already be this event type, because the cast throws on any other
            // ValueObject.
            SettingsChangedEvent value = (vo != null) ? (SettingsChangedEvent) vo : new SettingsChangedEvent();	
            
            // decode base types
            base.DecodeValObj(value, json, agent);
            
            // decode struct members
            value.oldSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_2_1_3.Settings.Decode((JsonObject) json["oldSettings"], agent);
            // Each key's value is cast to JsonObject before Settings.Decode, so both "oldSettings"
            // and "newSettings" are expected to hold objects.
            value.newSettings = Com.Jalsarix.Idl.pdumodel.OverCurrentProtector_2_1_3.Settings.Decode((JsonObject) json["newSettings"], agent);
            
            return value;
        }
    }
}
