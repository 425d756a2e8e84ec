/*
 * Turns a logger settings change event into a JSON object and back. It derives from the user-event
 * codec, so that codec's fields come first and the old and new settings are added after them.
 * Register puts one shared instance under the event's type info. On decode the same object passes
 * through the parent and then receives both settings.
 */
namespace Com.Jalsarix.JsonRpc.sensors.Logger_2_1_2
{
    using Com.Jalsarix.JsonRpc.idl;
    using LightJson;
    
    
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        
        public SettingsChangedEvent_ValObjCodec()
        {
        }
        
        public static void Register()
        {
            // One stateless instance is registered for every event of this type.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Logger_2_1_2.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }
        
        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.sensors.Logger_2_1_2.SettingsChangedEvent preCasted = (Com.Jalsarix.Idl.sensors.Logger_2_1_2.SettingsChangedEvent)vo;
            // Encode is called on both settings directly, so null settings would fail here.
            json["oldSettings"] = preCasted.oldSettings.Encode();
            json["newSettings"] = preCasted.newSettings.Encode();
        }
        
        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.sensors.Logger_2_1_2.SettingsChangedEvent result;
            // A null vo gives a fresh event, while a supplied event of this type is filled and
            // returned as the same object.
            if ((vo == null))
            {
                result = new Com.Jalsarix.Idl.sensors.Logger_2_1_2.SettingsChangedEvent();
            }
            else
            {
                result = ((Com.Jalsarix.Idl.sensors.Logger_2_1_2.SettingsChangedEvent)(vo));
            }
            base.DecodeValObj(result, json, agent);
            // The oldSettings and newSettings keys must match those written in EncodeValObj.
            result.oldSettings = Com.Jalsarix.Idl.sensors.Logger_2_1_2.Settings.Decode(((JsonObject)(json["oldSettings"])), agent);
            result.newSettings = Com.Jalsarix.Idl.sensors.Logger_2_1_2.Settings.Decode(((JsonObject)(json["newSettings"])), agent);
            return result;
        }
    }
}
