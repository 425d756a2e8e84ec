using System;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// $ETH_CFG_V200
    /// Structure contains settings for 802.1x authentication with EAP.
    /// </summary>
    public class EapAuthSettings: ICloneable {
        /// <summary>
        /// EAP identity (= username).
        /// </summary>
        public System.String identity = "";

        /// <summary>
        /// EAP password.
        /// </summary>
        public System.String password = "";

        /// <summary>
        /// Clear password instead of changing it?
        /// </summary>
        public System.Boolean clearPassword = false;

        /// <summary>
        /// TLS or PEAP as outer authentication method?
        /// </summary>
        public Com.Jalsarix.Idl.net.EapOuterAuthMethod outerMethod = Com.Jalsarix.Idl.net.EapOuterAuthMethod.PEAP;

        /// <summary>
        /// GTC or MSCHAPv2 as inner authentication method (PEAPv1)?
        /// </summary>
        public Com.Jalsarix.Idl.net.EapInnerAuthMethod innerMethod = Com.Jalsarix.Idl.net.EapInnerAuthMethod.MSCHAPv2;

        /// <summary>
        /// PEM or DER encoded CA certificate.
        /// </summary>
        public System.String caCertChain = "";

        /// <summary>
        /// Force this certificate to be treated as trusted, regardless whether CA certificate
        /// has BasicConstraints extension with ASN.1 sequence TRUE as value.
        /// </summary>
        public System.Boolean forceTrustedCert = false;

        /// <summary>
        /// Disable verification of validity time period for non-CA certificates.
        /// </summary>
        public System.Boolean allowOffTimeRangeCerts = false;

        /// <summary>
        /// Conditionally disable verification of validity time period for non-CA certificates. The verification
        /// will be ignored if the following conditions are all true:
        /// 	- The current time is before GMT 2000/01/01 00:00:00
        /// 	- The notBefore value of the certificate being verified is after current time
        /// </summary>
        public System.Boolean allowNotYetValidCertsIfTimeBeforeBuild = false;

        /// <summary>
        /// Create a new instance and initialize all
        /// members to default values.
        /// </summary>
        public EapAuthSettings() {}

        public object Clone() {
            EapAuthSettings newStruct = new EapAuthSettings();
            newStruct.identity = identity;
            newStruct.password = password;
            newStruct.clearPassword = clearPassword;
            newStruct.outerMethod = outerMethod;
            newStruct.innerMethod = innerMethod;
            newStruct.caCertChain = caCertChain;
            newStruct.forceTrustedCert = forceTrustedCert;
            newStruct.allowOffTimeRangeCerts = allowOffTimeRangeCerts;
            newStruct.allowNotYetValidCertsIfTimeBeforeBuild = allowNotYetValidCertsIfTimeBeforeBuild;

            return newStruct;
        }

        public JsonObject Encode() {
            JsonObject jsonValue = new JsonObject();
            jsonValue["identity"] = this.identity;
            jsonValue["password"] = this.password;
            jsonValue["clearPassword"] = this.clearPassword;
            jsonValue["outerMethod"] = (int) this.outerMethod;
            jsonValue["innerMethod"] = (int) this.innerMethod;
            jsonValue["caCertChain"] = this.caCertChain;
            jsonValue["forceTrustedCert"] = this.forceTrustedCert;
            jsonValue["allowOffTimeRangeCerts"] = this.allowOffTimeRangeCerts;
            jsonValue["allowNotYetValidCertsIfTimeBeforeBuild"] = this.allowNotYetValidCertsIfTimeBeforeBuild;

            return jsonValue;
        }

        public static EapAuthSettings Decode(JsonObject json, Agent agent) {
            EapAuthSettings newStruct = new EapAuthSettings();
            newStruct.identity = (string) json["identity"];
            newStruct.password = (string) json["password"];
            newStruct.clearPassword = (bool) json["clearPassword"];
            newStruct.outerMethod = (Com.Jalsarix.Idl.net.EapOuterAuthMethod) (int) json["outerMethod"];
            newStruct.innerMethod = (Com.Jalsarix.Idl.net.EapInnerAuthMethod) (int) json["innerMethod"];
            newStruct.caCertChain = (string) json["caCertChain"];
            newStruct.forceTrustedCert = (bool) json["forceTrustedCert"];
            newStruct.allowOffTimeRangeCerts = (bool) json["allowOffTimeRangeCerts"];
            newStruct.allowNotYetValidCertsIfTimeBeforeBuild = (bool) json["allowNotYetValidCertsIfTimeBeforeBuild"];

            return newStruct;
        }
    }
}
