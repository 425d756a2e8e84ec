/*
 * Event reporting a restricted service agreement change with the old and new agreements; both
 * start as default instances, so they are not null unless reassigned.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.security {
    public class RestrictedServiceAgreementChanged : Com.Jalsarix.XerusKvm.Idl._event.UserEvent {
        public static readonly TypeInfo typeInfo = new TypeInfo("security.RestrictedServiceAgreementChanged:1.0.0", Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo);

        public RestrictedServiceAgreement oldSettings = new RestrictedServiceAgreement();
        public RestrictedServiceAgreement newSettings = new RestrictedServiceAgreement();
        public RestrictedServiceAgreementChanged() {
        }
    }
}
