/*
 * Converts the notice of a change to the restricted service agreement between its object form and
 * a JSON object, building on the user-event converter. Encoding has the base write the event and
 * acting-user keys first and then adds the agreement as it was before and after the change.
 * Decoding follows the same order and reads each agreement through that type's own decoder.
 */
using Com.Jalsarix.XerusKvm.Idl.security;

namespace Com.Jalsarix.XerusKvm.JsonRpc.security
{
    public class RestrictedServiceAgreementChanged_ValObjCodec : Com.Jalsarix.XerusKvm.JsonRpc._event.UserEvent_ValObjCodec
    {
        public RestrictedServiceAgreementChanged_ValObjCodec() : base()
        {
        }

        /// <summary>
        /// Ties the notice's typeInfo to a new instance of this converter through
        /// ValueObjectCodec.RegisterCodec.
        /// </summary>
        public static void Register()
        {
            ValueObjectCodec.RegisterCodec(Com.Jalsarix.XerusKvm.Idl.security.RestrictedServiceAgreementChanged.typeInfo, new RestrictedServiceAgreementChanged_ValObjCodec());
        }

        public override void EncodeValObj(LightJson.JsonObject json, ValueObject vo)
        {
            base.EncodeValObj(json, vo);

            Com.Jalsarix.XerusKvm.Idl.security.RestrictedServiceAgreementChanged value = (Com.Jalsarix.XerusKvm.Idl.security.RestrictedServiceAgreementChanged)vo;
            json["oldSettings"] = value.oldSettings.Encode();
            json["newSettings"] = value.newSettings.Encode();
        }

        public override ValueObject DecodeValObj(ValueObject vo, LightJson.JsonObject json, Agent agent)
        {
            // When the caller passes in an object, that object is filled; otherwise a fresh notice
            // is built.
            Com.Jalsarix.XerusKvm.Idl.security.RestrictedServiceAgreementChanged value = vo == null ? new Com.Jalsarix.XerusKvm.Idl.security.RestrictedServiceAgreementChanged() : (Com.Jalsarix.XerusKvm.Idl.security.RestrictedServiceAgreementChanged)vo;

            base.DecodeValObj(value, json, agent);

            // Both agreement values must be JSON objects, because each is cast to JsonObject
            // before its decoder runs; the agent is passed down unchanged.
            value.oldSettings = Com.Jalsarix.XerusKvm.Idl.security.RestrictedServiceAgreement.Decode((LightJson.JsonObject)json["oldSettings"], agent);
            value.newSettings = Com.Jalsarix.XerusKvm.Idl.security.RestrictedServiceAgreement.Decode((LightJson.JsonObject)json["newSettings"], agent);
            return value;
        }
    }
}
