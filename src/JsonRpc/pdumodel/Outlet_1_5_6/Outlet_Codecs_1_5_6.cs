/*
 * Converts outlet power-switching and settings-change events between their object form and JSON.
 * Each codec registers itself under the event's type info. On encoding, the user-event codec
 * writes the inherited fields before this codec writes its own. On decoding, a supplied object is
 * reused or a new one is created. The power state travels as a JSON number and is turned back into
 * the enum by an integer cast.
 */
using LightJson;
using static Com.Jalsarix.Idl.pdumodel.Outlet_1_5_6;

namespace Com.Jalsarix.JsonRpc.pdumodel.Outlet_1_5_6
{
    #region event classes

    public class PowerControlEvent_ValObjCodec : Com.Jalsarix.JsonRpc._event.UserEvent_ValObjCodec
    {
        public PowerControlEvent_ValObjCodec()
        {
        }

        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(PowerControlEvent.typeInfo, new PowerControlEvent_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            // The JSON object has two keys of its own, state as a number and cycle as a boolean.
            PowerControlEvent value = (PowerControlEvent)vo;

            //Encode elements from the target class
            
            json["state"] = (double)value.state;
            // The cast stores the enum's underlying integer as a JSON number, so a state whose
            // underlying value is 1 is written as 1.
            json["cycle"] = value.cycle;
        
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            PowerControlEvent value;

            //Check if the value object was created by its factory in the static cast method
            if(vo == null)
                value = new PowerControlEvent();
            else
                value = (PowerControlEvent)vo;

            base.DecodeValObj(value, json, agent);

            
            // Decoding reverses the encoding in two steps: the JSON number is read as an int, then
            // cast to PowerState, so a stored 1 becomes the enum value whose underlying value is
            // 1. The enum cast does not check that the number matches a defined member.
            value.state = (PowerState)(int)json["state"];
            // cycle is read as a JSON boolean, matching the bool written by EncodeValObj.
            value.cycle = (bool)json["cycle"];

            return value;
        }
    }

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
            // The old and new outlet settings are each encoded as a full nested object, and both
            // must be non-null because Encode is called on them directly.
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

            value.oldSettings = Settings.Decode((JsonObject)json["oldSettings"], agent);
            // Both keys are decoded with the same agent, each into a separate Settings object.
            value.newSettings = Settings.Decode((JsonObject)json["newSettings"], agent);

            return value;
        }
    }
    #endregion
}
