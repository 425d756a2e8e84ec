/*
 * Carries wireless connection settings and converts them to and from a JSON object keyed by field
 * name. They include the HT flag, SSID, BSSID, security protocol, auth type, pre-shared key with
 * its clearPsk flag, and EAP settings. The EAP part is encoded and decoded by EapAuthSettings,
 * which also receives the agent.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    public class WlanSettings : System.ICloneable
    {
        public bool enableHT = false;
        public string ssid = "";
        public string bssid = "";
        public WlanSecProtocol secProtocol = WlanSecProtocol.WPA2;
        public WlanAuthType authType = WlanAuthType.NONE;
        public string psk = "";
        public bool clearPsk = false;
        public EapAuthSettings eap = new EapAuthSettings();

        public WlanSettings()
        {
        }

        /// <summary>
        /// Copies each field by assignment; eap is assigned as it stands, not cloned itself.
        /// </summary>
        public System.Object Clone()
        {
            var result = new WlanSettings();
            result.enableHT = this.enableHT;
            result.ssid = this.ssid;
            result.bssid = this.bssid;
            result.secProtocol = this.secProtocol;
            result.authType = this.authType;
            result.psk = this.psk;
            result.clearPsk = this.clearPsk;
            result.eap = this.eap;
            return result;
        }

        public JsonObject Encode()
        {
            var result = new JsonObject();
            result["enableHT"] = enableHT;
            result["ssid"] = ssid;
            result["bssid"] = bssid;
            // Both enums become JSON numbers here and are restored in Decode through an int cast.
            result["secProtocol"] = (double)secProtocol;
            result["authType"] = (double)authType;
            // psk is written as it is whatever clearPsk holds; the two are independent fields at
            // this level.
            result["psk"] = psk;
            result["clearPsk"] = clearPsk;
            result["eap"] = eap.Encode();
            return result;
        }

        public static WlanSettings Decode(JsonObject json, Agent agent)
        {
            var result = new WlanSettings();
            // Reads the same set of keys that Encode writes, without checking for missing ones.
            result.enableHT = (bool)json["enableHT"];
            result.ssid = (string)json["ssid"];
            result.bssid = (string)json["bssid"];
            result.secProtocol = (WlanSecProtocol)(int)json["secProtocol"];
            result.authType = (WlanAuthType)(int)json["authType"];
            result.psk = (string)json["psk"];
            result.clearPsk = (bool)json["clearPsk"];
        result.eap = EapAuthSettings.Decode(json["eap"].AsJsonObject, agent);
            return result;
        }
    }
}
