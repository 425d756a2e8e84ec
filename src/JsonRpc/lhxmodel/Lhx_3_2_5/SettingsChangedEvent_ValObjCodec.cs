/*
 * Converts a cooling-unit settings change of this model version between its event object and JSON.
 * The old and new settings travel as nested objects and are rebuilt by the version's
 * Settings.Decode. The user event codec handles the inherited part in both directions. Register
 * installs one instance in the shared registry under this event's type info.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Lhx_3_2_5 {
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_5.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_5.SettingsChangedEvent valObj = (Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_5.SettingsChangedEvent) vo;
            // Each settings object encodes itself into a nested JSON object, and DecodeValObj
            // reads these same keys back.
            json["oldSettings"] = valObj.oldSettings.Encode();
            json["newSettings"] = valObj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_5.SettingsChangedEvent valObj;

            // A null vo yields a new event. Otherwise the given object is cast and overwritten
            // field by field, so the caller's instance is the one returned.
            if( vo == null) 
            {
                valObj = new Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_5.SettingsChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_5.SettingsChangedEvent) vo;
            }
            
            base.DecodeValObj(valObj, json, agent);
            valObj.oldSettings = Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_5.Settings.Decode((JsonObject)json["oldSettings"], agent);
            valObj.newSettings = Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_5.Settings.Decode((JsonObject)json["newSettings"], agent);
            return valObj;
        }
    }
}
