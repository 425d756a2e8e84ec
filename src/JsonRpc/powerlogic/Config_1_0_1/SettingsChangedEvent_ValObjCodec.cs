/*
 * Converts a configuration settings change between its event object and JSON, carrying the
 * settings before and after as nested objects under "oldSettings" and "newSettings". It derives
 * from the user event codec, so both base calls go there rather than to the plain event codec.
 * Register adds one instance to the shared registry under the event's type info, and must run
 * before such events are decoded.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.powerlogic.Config_1_0_1 {
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.powerlogic.Config_1_0_1.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            // The base codec writes into the same JSON object first, and the two settings keys are
            // then added beside its fields.
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.powerlogic.Config_1_0_1.SettingsChangedEvent valObj = (Com.Jalsarix.Idl.powerlogic.Config_1_0_1.SettingsChangedEvent) vo;
            json["oldSettings"] = valObj.oldSettings.Encode();
            json["newSettings"] = valObj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.powerlogic.Config_1_0_1.SettingsChangedEvent valObj;

            if( vo == null) 
            {
                valObj = new Com.Jalsarix.Idl.powerlogic.Config_1_0_1.SettingsChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.powerlogic.Config_1_0_1.SettingsChangedEvent) vo;
            }
            
            // The base decoding is given valObj, so its fields land on the returned object, together with the
            // same json and agent. Its return value is not kept.
            base.DecodeValObj(valObj, json, agent);
            valObj.oldSettings = Com.Jalsarix.Idl.powerlogic.Config_1_0_1.Settings.Decode((JsonObject)json["oldSettings"], agent);
            valObj.newSettings = Com.Jalsarix.Idl.powerlogic.Config_1_0_1.Settings.Decode((JsonObject)json["newSettings"], agent);
            return valObj;
        }
    }
}
