/*
 * Converts the settings change event of this cooling-unit model version between its object form
 * and JSON, with before and after settings as nested objects. The base calls go to the user event
 * codec, and the settings fields are handled here. Register must be called so that the shared
 * registry can find this codec by the event's type info.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Lhx_3_2_4 {
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_4.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_4.SettingsChangedEvent valObj = (Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_4.SettingsChangedEvent) vo;
            // Old settings are written before new, though the JSON object is keyed, so the order
            // carries no meaning for decoding.
            json["oldSettings"] = valObj.oldSettings.Encode();
            json["newSettings"] = valObj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_4.SettingsChangedEvent valObj;

            if( vo == null) 
            {
                valObj = new Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_4.SettingsChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_4.SettingsChangedEvent) vo;
            }
            
            base.DecodeValObj(valObj, json, agent);
            // Both sides are decoded with this version's Settings type, so JSON from another model
            // version must still match its layout.
            valObj.oldSettings = Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_4.Settings.Decode((JsonObject)json["oldSettings"], agent);
            valObj.newSettings = Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_4.Settings.Decode((JsonObject)json["newSettings"], agent);
            return valObj;
        }
    }
}
