/*
 * Encodes and decodes the circuit settings-changed event as JSON, storing the old and new settings
 * as two nested objects. The codec is registered under the event's type info. It lets the
 * user-event codec handle inherited fields first, and when decoding it fills either a supplied
 * event object or a newly created one.
 */
using LightJson;
using static Com.Jalsarix.Idl.pdumodel.Circuit_2_0_4;

namespace Com.Jalsarix.JsonRpc.pdumodel.Circuit_2_0_4
{
    #region event classes

    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public SettingsChangedEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(SettingsChangedEvent.typeInfo, new SettingsChangedEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            SettingsChangedEvent value = (SettingsChangedEvent)vo;

            //Encode elements from the target class
            json["oldSettings"] = value.oldSettings.Encode();
            // Both settings must be non-null, because Encode is called on them without a check.
            json["newSettings"] = value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            SettingsChangedEvent value;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                value = new SettingsChangedEvent();
            else
                value = (SettingsChangedEvent)vo;

            base.DecodeValObj(value, json, agent);

            // Both keys are decoded with the same agent into Settings objects. The class shares
            // its name with the outlet codec and is kept apart from it only by namespace.
            value.oldSettings = Settings.Decode((JsonObject)json["oldSettings"], agent);
            value.newSettings = Settings.Decode((JsonObject)json["newSettings"], agent);

            return value;
        }
    }
    #endregion
}
