/*
 * Holds one Ethernet configuration (link mode, 802.1x authentication type and EAP settings) and
 * converts it to and from a JSON object. Encode and Decode use the same key names, so decoding an
 * encoded object restores the same field values. Nested members are converted through their own
 * Encode and Decode.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// $ETH_CFG_V200
    /// Structure specifies Ethernet configuration.
    /// </summary>
    public class EthSettings_2_0_0: ICloneable {
        /// <summary>
        /// Link speed/duplex.
        /// </summary>
        public Com.Jalsarix.Idl.net.EthLinkMode linkMode = new Com.Jalsarix.Idl.net.EthLinkMode();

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
        public EthSettings_2_0_0() {}

        /// <summary>
        /// Copies each field by plain assignment; linkMode and eap are assigned as they stand, not
        /// through their own Clone.
        /// </summary>
        public object Clone() {
            EthSettings_2_0_0 newStruct = new EthSettings_2_0_0();
            newStruct.linkMode = linkMode;
            newStruct.authType = authType;
            newStruct.eap = eap;

            return newStruct;
        }

        public JsonObject Encode() {
            JsonObject jsonValue = new JsonObject();
            jsonValue["linkMode"] = this.linkMode.Encode();
            // Enums are sent as their integer value, and Decode casts the integer back.
            jsonValue["authType"] = (int) this.authType;
            jsonValue["eap"] = this.eap.Encode();

            return jsonValue;
        }

        public static EthSettings_2_0_0 Decode(JsonObject json, Agent agent) {
            EthSettings_2_0_0 newStruct = new EthSettings_2_0_0();
            // The agent argument is not used here; it is only passed on to the nested decoders.
            newStruct.linkMode = Com.Jalsarix.Idl.net.EthLinkMode.Decode((JsonObject) json["linkMode"], agent);
            newStruct.authType = (Com.Jalsarix.Idl.net.EthAuthType) (int) json["authType"];
            newStruct.eap = Com.Jalsarix.Idl.net.EapAuthSettings_3_0_0.Decode((JsonObject) json["eap"], agent);

            return newStruct;
        }
    }
}
