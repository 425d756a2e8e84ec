/*
 * Converts the password-settings change notice to and from JSON on top of the user-event
 * converter. The base writes or reads the event and acting-user keys, then this converter handles
 * the old and new settings, each through the PasswordSettings encoder or decoder. Encoding and
 * decoding run in the same order, so the JSON holds the inherited keys plus oldSettings and
 * newSettings.
 */
using Com.Jalsarix.XerusKvm.Idl.security;

namespace Com.Jalsarix.XerusKvm.JsonRpc.security
{
    public class PasswordSettingsChanged_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public PasswordSettingsChanged_ValObjCodec() : base()
        {
        }

        public static void Register()
        {
            // Maps the notice's typeInfo to a fresh instance of this converter.
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.security.PasswordSettingsChanged.typeInfo, new PasswordSettingsChanged_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.XerusKvm.Idl.security.PasswordSettingsChanged value = (Com.Jalsarix.XerusKvm.Idl.security.PasswordSettingsChanged)vo;
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // A supplied object is filled in place; with null a new notice is created, so the
            // method works both on its own and under a subclass.
            Com.Jalsarix.XerusKvm.Idl.security.PasswordSettingsChanged value = vo == null ? new Com.Jalsarix.XerusKvm.Idl.security.PasswordSettingsChanged() : (Com.Jalsarix.XerusKvm.Idl.security.PasswordSettingsChanged)vo;

            base.DecodeValObj(value, json, agent);

            // The values under oldSettings and newSettings must be JSON objects, because each is
            // cast to JsonObject before PasswordSettings.Decode reads it.
            value.oldSettings = Com.Jalsarix.XerusKvm.Idl.security.PasswordSettings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
            value.newSettings = Com.Jalsarix.XerusKvm.Idl.security.PasswordSettings.Decode((LightJson.JsonObject)json["newSettings"], agent);
            return value;
        }
    }
}
