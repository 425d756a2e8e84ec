/*
 * Converts the power supply settings-changed event to and from JSON. It carries the settings
 * before and after the change, on top of the user event fields from the base codec. Both settings
 * are value structures, written by their own Encode and rebuilt with Settings.Decode.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.PowerSupply
{
    public class SettingsChangedEvent_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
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
            // Neither settings value is checked for null, so both must be set before encoding.
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(
             ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            SettingsChangedEvent value;
            if (vo == null)
            {
                value = new SettingsChangedEvent();
            } 
            else 
            {
                value = (SettingsChangedEvent)vo;
            }

            base.DecodeValObj(value, json, agent);
            // Reads each settings object from the same keys that EncodeValObj writes, decoding
            // with the given agent.
            value.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply.Settings.Decode(json["oldSettings"].AsJsonObject, agent);
            value.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.PowerSupply.Settings.Decode(json["newSettings"].AsJsonObject, agent);

            return value;
        }

    }
}
