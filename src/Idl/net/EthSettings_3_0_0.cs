/*
 * Holds one Ethernet configuration (link mode, MTU, 802.1x authentication type and EAP settings)
 * and maps it to and from a JSON object with matching keys. It has the same layout as the 2.0.0
 * Ethernet settings plus the MTU field. Nested link mode and EAP settings are handled by their own
 * Encode and Decode. An instance built by Decode has all four fields overwritten from the JSON.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// $ETH_CFG_V300
    /// Structure specifies Ethernet configuration.
    /// </summary>
    public class EthSettings_3_0_0: ICloneable {
        /// <summary>
        /// Link speed/duplex.
        /// </summary>
        public Com.Jalsarix.Idl.net.EthLinkMode linkMode = new Com.Jalsarix.Idl.net.EthLinkMode();

        /// <summary>
        /// Max. transmission unit (MTU).
        /// </summary>
        public System.Int32 mtu = 0;

        /// <summary>
        /// 802.1x authentication type.
        /// </summary>
        public Com.Jalsarix.Idl.net.EthAuthType authType = Com.Jalsarix.Idl.net.EthAuthType.ETH_AUTH_NONE;

        /// <summary>
        /// EAP authentication settings.
        /// </summary>
        public Com.Jalsarix.Idl.net.EapAuthSettings_3_0_0 eap = new Com.Jalsarix.Idl.net.EapAuthSettings_3_0_0();

        /// <summary>
        /// Create a new instance and initialize all
        /// members to default values.
        /// </summary>
        public EthSettings_3_0_0() {}

        /// <summary>
        /// Plain field-by-field assignment; linkMode and eap are not copied through their own
        /// Clone.
        /// </summary>
        public object Clone() {
            EthSettings_3_0_0 newStruct = new EthSettings_3_0_0();
            newStruct.linkMode = linkMode;
            newStruct.mtu = mtu;
            newStruct.authType = authType;
            newStruct.eap = eap;

            return newStruct;
        }

        public JsonObject Encode() {
            JsonObject jsonValue = new JsonObject();
            jsonValue["linkMode"] = this.linkMode.Encode();
            // mtu is written as a plain JSON number with no range check; its default is 0.
            jsonValue["mtu"] = this.mtu;
            jsonValue["authType"] = (int) this.authType;
            jsonValue["eap"] = this.eap.Encode();

            return jsonValue;
        }

        public static EthSettings_3_0_0 Decode(JsonObject json, Agent agent) {
            EthSettings_3_0_0 newStruct = new EthSettings_3_0_0();
            newStruct.linkMode = Com.Jalsarix.Idl.net.EthLinkMode.Decode((JsonObject) json["linkMode"], agent);
            newStruct.mtu = (int) json["mtu"];
            // An integer that matches no defined enum member still casts without error, because C#
            // enum casts do not check the value.
            newStruct.authType = (Com.Jalsarix.Idl.net.EthAuthType) (int) json["authType"];
            newStruct.eap = Com.Jalsarix.Idl.net.EapAuthSettings_3_0_0.Decode((JsonObject) json["eap"], agent);

            return newStruct;
        }
    }
}
