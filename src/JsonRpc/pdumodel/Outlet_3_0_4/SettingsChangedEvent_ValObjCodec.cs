/*
 * Translates the notification that an outlet's settings changed to and from JSON, using the
 * outlet's own Settings type. Register links this codec to the event's type info. Encoding writes
 * the user-event base fields and then the old and new settings as nested objects. Decoding reads
 * the same keys and rebuilds each one through Settings.Decode with the caller's agent.
 */
using LightJson;
using static Com.Jalsarix.Idl.pdumodel.Outlet_3_0_4;
using Com.Jalsarix.JsonRpc;
#pragma warning disable 0108
namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_3_0_4 {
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
            // Both settings objects are encoded through their own Encode method and stored under
            // separate keys.
            json["newSettings"] = (JsonValue) value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            // An existing vo is filled in place; only a null argument creates a new event object.
            SettingsChangedEvent value = (vo != null) ? (SettingsChangedEvent) vo : new SettingsChangedEvent();	
            
            // decode base types
            base.DecodeValObj(value, json, agent);
            
            // decode struct members
            value.oldSettings = Com.Jalsarix.Idl.pdumodel.Outlet_3_0_4.Settings.Decode((JsonObject) json["oldSettings"], agent);
            // Both keys are decoded as the outlet Settings type.
            value.newSettings = Com.Jalsarix.Idl.pdumodel.Outlet_3_0_4.Settings.Decode((JsonObject) json["newSettings"], agent);
            
            return value;
        }
    }
}
