/*
 * Converts a logger settings change event to and from JSON. The settings before and after the
 * change travel as "oldSettings" and "newSettings", next to whatever the user event base codec
 * writes. Register stores an instance under the event's typeInfo. Encoding runs the base codec and
 * then encodes both Settings values. Decoding fills a new or supplied event, runs the base decoder
 * and rebuilds both values with Settings.Decode.
 */
using static Com.Jalsarix.Idl.sensors.Logger_3_1_5;
using LightJson;

namespace Com.Jalsarix.JsonRpc.sensors.Logger_3_1_5
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
            : base ()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.sensors.Logger_3_1_5.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // Base fields are written into the same json object first, so one object ends up
            // holding the base keys and both settings keys.
            base.EncodeValObj(json, vo);

            Com.Jalsarix.Idl.sensors.Logger_3_1_5.SettingsChangedEvent valObj = (Com.Jalsarix.Idl.sensors.Logger_3_1_5.SettingsChangedEvent)vo;

            {
                // oldSettings
                json["oldSettings"] = valObj.oldSettings.Encode();
            }
            {
                // newSettings
                json["newSettings"] = valObj.newSettings.Encode();
            }
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.sensors.Logger_3_1_5.SettingsChangedEvent valObj;

            if (null == vo)
            {
                valObj = new Com.Jalsarix.Idl.sensors.Logger_3_1_5.SettingsChangedEvent();
            }
            else {
                valObj = (Com.Jalsarix.Idl.sensors.Logger_3_1_5.SettingsChangedEvent)vo;
            }

            // Base decoding runs after the target instance is chosen and before the two Settings
            // fields are assigned, in the same order as encoding.
            base.DecodeValObj(valObj, json, agent);

            {//oldSettings
                valObj.oldSettings = Com.Jalsarix.Idl.sensors.Logger_3_1_5.Settings.Decode((JsonObject)json["oldSettings"], agent);
            }
            {//newSettings
                valObj.newSettings = Com.Jalsarix.Idl.sensors.Logger_3_1_5.Settings.Decode((JsonObject)json["newSettings"], agent);
            }

            return valObj;
        }

    }
}
