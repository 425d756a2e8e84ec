using System;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// WLAN configuration data
    /// </summary>
    public class WlanSettings_3_0_0 : ICloneable {
        /// <summary>
        /// Enables the high transfer rate according to IEEE 802.11n standard
        /// </summary>
        public bool enableHT = (false);
        /// <summary>
        /// SSID (Service Set Identifier) of the wireless client . Used to filter
        /// out other stations that are operating on the same frequency channel but
        /// will not intend to communicate with each other. In SSID and WPA stations
        /// check the received broadcast frames SSID to verify if it matches its internal
        /// table.
        /// </summary>
        public string ssid = ("");
        /// <summary>
        /// BSSID (Basic Service Set Identifier) of the wireless client. Used to filter
        /// out other stations that are operating on the same frequency channel but
        /// will not intend to communicate with each other. In BSSID and WPA stations
        /// check the received broadcast frames BSSID to verify if it matches its internal
        /// table. BSSID is a 48 bit MAC address in a wireless radio formatting.
        /// Example: AA:BB:CC:DD:EE:F1
        /// </summary>
        public string bssid = ("");
        /// <summary>
        /// Defines the security protocol for WLAN encryption
        /// </summary>
        public Com.Jalsarix.Idl.net.WlanSecProtocol secProtocol = Com.Jalsarix.Idl.net.WlanSecProtocol.WPA2;
        /// <summary>
        /// Defines the authentication type for WLAN communication
        /// </summary>
        public Com.Jalsarix.Idl.net.WlanAuthType_2_0_0 authType = Com.Jalsarix.Idl.net.WlanAuthType_2_0_0.WLAN_AUTH_NONE;
        /// <summary>
        /// The pre-shared key for the WPA and WPA2 encryption plus the length.
        /// The empty key is an indication to keep the old key ignore this field.
        /// </summary>
        public string psk = ("");
        /// <summary>
        /// The flag to indicate whether the PSK of this configuration item should
        /// be cleared. Additionally this flag indicated the function setSettings()
        /// that the psk and authType settings are the necessary parameters.
        /// </summary>
        public bool clearPsk = (false);
    
        /// <summary>
        /// EAP authentication settings.
        /// </summary>
        public Com.Jalsarix.Idl.net.EapAuthSettings_3_0_0 eap = new Com.Jalsarix.Idl.net.EapAuthSettings_3_0_0();
    
        public WlanSettings_3_0_0()  {
    
        }
    
        public object Clone() {
            WlanSettings_3_0_0 newObj = new WlanSettings_3_0_0();
            newObj.enableHT = this.enableHT;
            newObj.ssid = this.ssid;
            newObj.bssid = this.bssid;
            newObj.secProtocol = this.secProtocol;
            newObj.authType = this.authType;
            newObj.psk = this.psk;
            newObj.clearPsk = this.clearPsk;
            newObj.eap = this.eap;
            return newObj;
        }

        public LightJson.JsonObject Encode() {
            LightJson.JsonObject json = new LightJson.JsonObject();
            json["enableHT"] = enableHT;
            json["ssid"] = ssid;
            json["bssid"] = bssid;
            json["secProtocol"] = (double)secProtocol;
            json["authType"] = (double)authType;
            json["psk"] = psk;
            json["clearPsk"] = clearPsk;
            json["eap"] = eap.Encode();
            return json;
        }

        public static WlanSettings_3_0_0 Decode(LightJson.JsonObject json, Agent agent) {
            WlanSettings_3_0_0 obj = new WlanSettings_3_0_0();
            obj.enableHT = (bool) json["enableHT"];
            obj.ssid = (string) json["ssid"];
            obj.bssid = (string) json["bssid"];
            obj.secProtocol = (WlanSecProtocol) (int) json["secProtocol"];
            obj.authType = (WlanAuthType_2_0_0) (int) json["authType"];
            obj.psk = (string) json["psk"];
            obj.clearPsk = (bool) json["clearPsk"];
            obj.eap = EapAuthSettings_3_0_0.Decode((LightJson.JsonObject)json["eap"], agent);
            return obj;
        }

    } // end class WlanSettings_3_0_0
} // end namespace Com.Jalsarix.Idl.net
