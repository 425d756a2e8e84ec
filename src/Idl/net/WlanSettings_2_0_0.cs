/*
 * Holds WLAN connection settings and converts them to and from a LightJson object keyed by the
 * field names. The nested EAP settings are stored as a sub-object and encoded and decoded by their
 * own type. Encode and Decode mirror each other: enums travel as their integer values, and Decode
 * passes the agent on only to the EAP decoder.
 */
using System;
using Com.Jalsarix.Idl;

namespace Com.Jalsarix.Idl.net {
    public class WlanSettings_2_0_0 : ICloneable {

        public bool enableHT = false;
        public System.String ssid = "";
        public System.String bssid = "";
        public WlanSecProtocol secProtocol = WlanSecProtocol.WPA2;
        public WlanAuthType authType = WlanAuthType.NONE;
        public System.String psk = "";
        public bool clearPsk = false;
        public Com.Jalsarix.Idl.net.EapAuthSettings_2_0_0 eap = new Com.Jalsarix.Idl.net.EapAuthSettings_2_0_0();

        public Object Clone() {
            // The eap object is copied by reference, so the clone and the original share one EAP
            // settings instance; the other fields are values or immutable strings.
            return new WlanSettings_2_0_0 {
                   enableHT = this.enableHT,
                   ssid = this.ssid,
                   bssid = this.bssid,
                   secProtocol = this.secProtocol,
                   authType = this.authType,
                   psk = this.psk,
                   clearPsk = this.clearPsk,
                   eap = this.eap,
            };
        }

        public LightJson.JsonObject Encode() {
            LightJson.JsonObject jsonObject = new LightJson.JsonObject();
            jsonObject["enableHT"] = this.enableHT;
            jsonObject["ssid"] = this.ssid;
            jsonObject["bssid"] = this.bssid;
            // Enums are written as integers, so the numeric values of WlanSecProtocol and
            // WlanAuthType are what goes on the wire.
            jsonObject["secProtocol"] = (int)(this.secProtocol);
            jsonObject["authType"] = (int)(this.authType);
            jsonObject["psk"] = this.psk;
            jsonObject["clearPsk"] = this.clearPsk;
            jsonObject["eap"] = this.eap.Encode();
            return jsonObject;
        }

        public static WlanSettings_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            WlanSettings_2_0_0 result = new WlanSettings_2_0_0();
            result.enableHT = (bool)(json["enableHT"]);
            result.ssid = (System.String)(json["ssid"]);
            result.bssid = (System.String)(json["bssid"]);
            result.secProtocol = (WlanSecProtocol)(int)(json["secProtocol"]);
            result.authType = (WlanAuthType)(int)(json["authType"]);
            result.psk = (System.String)(json["psk"]);
            result.clearPsk = (bool)(json["clearPsk"]);
            // Replaces the default eap instance created by the field initializer with one built
            // from the nested JSON object.
            result.eap = Com.Jalsarix.Idl.net.EapAuthSettings_2_0_0.Decode((LightJson.JsonObject)json["eap"], agent);
            return result;
        }

    }
}
