/*
 * Converts the Lhx_3_2_1 settings-changed event to and from a LightJson object. The UserEvent base
 * codec covers the inherited fields. This class carries two nested settings objects: "oldSettings"
 * for the state before the change and "newSettings" for the state after it. Both are encoded by
 * their Encode calls and decoded by the Lhx_3_2_1 Settings type.
 */
using LightJson;

namespace Com.Jalsarix.JsonRpc.lhxmodel.Lhx_3_2_1
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec() :
            base()
        {
        }

        public static void Register()
        {
            // Registers under the Lhx_3_2_1 typeInfo, keeping this codec apart from the Lhx_3_2_3
            // one with the same class name.
            Com.Jalsarix.JsonRpc.ValueObjectCodec.RegisterCodec(Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_1.SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(JsonObject json, Com.Jalsarix.JsonRpc.ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_1.SettingsChangedEvent value = (Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_1.SettingsChangedEvent)vo;
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }

        public override Com.Jalsarix.JsonRpc.ValueObject DecodeValObj(Com.Jalsarix.JsonRpc.ValueObject vo, JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_1.SettingsChangedEvent value;
            // A null vo gets a new event. A non-null vo is cast, filled in place and returned as
            // is.
            if (vo == null) {
                value = new Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_1.SettingsChangedEvent();
            } else {
                value = (Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_1.SettingsChangedEvent)vo;
            }
            base.DecodeValObj(value, json, agent);
            value.oldSettings = Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_1.Settings.Decode((JsonObject)json["oldSettings"], agent);
            value.newSettings = Com.Jalsarix.Idl.lhxmodel.Lhx_3_2_1.Settings.Decode((JsonObject)json["newSettings"], agent);
            return value;
        }

    }
}
