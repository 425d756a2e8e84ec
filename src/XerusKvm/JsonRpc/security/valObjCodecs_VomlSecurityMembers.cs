/*
 * Encodes and decodes the security settings-change events that carry both the previous and the new
 * settings. Each codec extends the user-event codec, so encoding first lets the base chain write
 * the event and user fields into the same JSON object, then adds oldSettings and newSettings.
 * Decoding fills or creates the target object and reads both settings objects through their own
 * Decode methods with the caller's agent.
 */
using Com.Jalsarix.XerusKvm.Idl._event;
using Com.Jalsarix.XerusKvm.Idl.security;
using LightJson;
using JalsarixCommon.ValueObjectBase;


namespace Com.Jalsarix.XerusKvm.JsonRpc.security
{
    public class RestrictedServiceAgreementChanged_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        /// <summary>
        /// Maps the event's typeInfo to a new instance of this codec.
        /// </summary>
        public static void Register() { ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.security.RestrictedServiceAgreementChanged.typeInfo,
                                                                      new Com.Jalsarix.XerusKvm.JsonRpc.security.RestrictedServiceAgreementChanged_ValObjCodec()); }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.security.RestrictedServiceAgreementChanged obj = (Com.Jalsarix.XerusKvm.Idl.security.RestrictedServiceAgreementChanged)vo;

            // Both settings values are written through their own Encode method, so the nested JSON
            // layout comes from the settings type, not from this codec.
            json["oldSettings"] = obj.oldSettings.Encode();
            json["newSettings"] = obj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
        {
            // A null vo means a fresh object is built, while a non-null vo is filled in place; a
            // vo of another type makes the cast throw InvalidCastException.
            Com.Jalsarix.XerusKvm.Idl.security.RestrictedServiceAgreementChanged valObj =
                vo == null ? new Com.Jalsarix.XerusKvm.Idl.security.RestrictedServiceAgreementChanged() :
                (Com.Jalsarix.XerusKvm.Idl.security.RestrictedServiceAgreementChanged)vo;

            base.DecodeValObj(valObj, json, agent);
            // The agent given to this method is handed on unchanged to the nested decoders.
            valObj.oldSettings = RestrictedServiceAgreement.Decode((LightJson.JsonObject)json["oldSettings"], agent);
            valObj.newSettings = RestrictedServiceAgreement.Decode((LightJson.JsonObject)json["newSettings"], agent);
            return valObj;
        }
    }

    public class PasswordSettingsChanged_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public static void Register() { ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.security.PasswordSettingsChanged.typeInfo,
                                                                      new Com.Jalsarix.XerusKvm.JsonRpc.security.PasswordSettingsChanged_ValObjCodec()); }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);
            Com.Jalsarix.XerusKvm.Idl.security.PasswordSettingsChanged obj = (Com.Jalsarix.XerusKvm.Idl.security.PasswordSettingsChanged)vo;

            // Same layout as the restricted-service-agreement codec: base fields first, then the
            // two settings objects under fixed keys.
            json["oldSettings"] = obj.oldSettings.Encode();
            json["newSettings"] = obj.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, JsonRpc.Agent agent)
        {
            Com.Jalsarix.XerusKvm.Idl.security.PasswordSettingsChanged valObj =
                vo == null ? new Com.Jalsarix.XerusKvm.Idl.security.PasswordSettingsChanged() :
                (Com.Jalsarix.XerusKvm.Idl.security.PasswordSettingsChanged)vo;

            base.DecodeValObj(valObj, json, agent);
            valObj.oldSettings = PasswordSettings.Decode((LightJson.JsonObject)json["oldSettings"], agent);
            valObj.newSettings = PasswordSettings.Decode((LightJson.JsonObject)json["newSettings"], agent);
            return valObj;
        }
    }

}
