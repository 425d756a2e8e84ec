/*
 * Converts a logger's settings-changed event to and from a JSON object, carrying the old and new
 * settings under oldSettings and newSettings. Register files one shared instance in the
 * ValueObjectCodec registry under the event's typeInfo. That must run before the registry can
 * handle this event type.
 */
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.JsonRpc._event;
using LightJson;

namespace Com.Jalsarix.JsonRpc.sensors.Logger_2_1_5
{
    public class SettingsChangedEvent_ValObjCodec : UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec(){ }
        static public void Register() {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Logger_2_1_5.SettingsChangedEvent.typeInfo, 
                                           new SettingsChangedEvent_ValObjCodec());
        }

        override public void EncodeValObj(LightJson.JsonObject json, ValueObject vo){
            // The base codec writes the common user-event fields first, so only the two settings
            // entries are added here.
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.sensors.Logger_2_1_5.SettingsChangedEvent obj =
                (Com.Jalsarix.Idl.sensors.Logger_2_1_5.SettingsChangedEvent)vo;

            json["oldSettings"] = obj.oldSettings.Encode();
            json["newSettings"] = obj.newSettings.Encode();
        }

        override public ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent){
            Com.Jalsarix.Idl.sensors.Logger_2_1_5.SettingsChangedEvent obj;
            // With no object supplied, a new event is built; otherwise the given one is filled in
            // and returned.
            if (vo == null){
               obj =
                   new Com.Jalsarix.Idl.sensors.Logger_2_1_5.SettingsChangedEvent();
            }
            else{
                obj = (Com.Jalsarix.Idl.sensors.Logger_2_1_5.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(obj, json, agent);

            // Each settings value is nested JSON, read as an object and decoded by Settings.Decode
            // with the same agent.
            obj.oldSettings = Com.Jalsarix.Idl.sensors.Logger_2_1_5.Settings.Decode(
                                       (LightJson.JsonObject)json["oldSettings"], agent);
            obj.newSettings = Com.Jalsarix.Idl.sensors.Logger_2_1_5.Settings.Decode(
                                       (LightJson.JsonObject)json["newSettings"], agent);

            return obj;
        }
    }
}
