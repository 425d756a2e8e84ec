/*
 * Converts the local port settings-changed event to and from JSON. It carries the settings before
 * and after the change, alongside the user event fields written by the base codec. Each settings
 * value is a structure written by its own Encode and rebuilt by Settings.Decode, not a proxied
 * object.
 */
using static Com.Jalsarix.XerusKvm.Idl.radm.LocalPort;

namespace Com.Jalsarix.XerusKvm.JsonRpc.radm.LocalPort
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
            // Unlike the proxied fields, the settings are encoded with no null check, so both must
            // be set before encoding.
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
            // Both settings are decoded from nested JSON objects under the same keys that
            // EncodeValObj writes.
            value.oldSettings = Com.Jalsarix.XerusKvm.Idl.radm.LocalPort.Settings.Decode(json["oldSettings"].AsJsonObject, agent);
            value.newSettings = Com.Jalsarix.XerusKvm.Idl.radm.LocalPort.Settings.Decode(json["newSettings"].AsJsonObject, agent);

            return value;
        }

    }
}
