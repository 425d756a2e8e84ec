/*
 * Converts the settings change event of this cooling-unit model version between its object form
 * and JSON. The settings before and after the change are carried as nested objects and decoded
 * with this version's Settings type. The user event codec handles the inherited part, and Register
 * adds one instance to the shared registry under the event's type info.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Lhx_3_2_2 {
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_2.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_2.SettingsChangedEvent valObj = (Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_2.SettingsChangedEvent) vo;
            // The base fields are in json at this point, and the two settings objects are added
            // beside them.
            json["oldSettings"] = valObj.oldSettings.Encode();
            json["newSettings"] = valObj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, JsonObject json, Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_2.SettingsChangedEvent valObj;

            // When given a vo, the method fills and returns that same instance. A vo of a
            // different type throws InvalidCastException at the cast.
            if( vo == null) 
            {
                valObj = new Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_2.SettingsChangedEvent();
            }
            else
            {
                valObj = (Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_2.SettingsChangedEvent) vo;
            }
            
            base.DecodeValObj(valObj, json, agent);
            valObj.oldSettings = Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_2.Settings.Decode((JsonObject)json["oldSettings"], agent);
            valObj.newSettings = Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_2.Settings.Decode((JsonObject)json["newSettings"], agent);
            return valObj;
        }
    }
}
