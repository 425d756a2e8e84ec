/*
 * Holds one wireless interface's settings (ssid, authentication mode, psk, EAP settings, bssid)
 * and converts them to and from LightJson objects. Encode and Decode use the same five keys, so a
 * value Encode writes can be read back by Decode, and Clone gives a field-by-field copy.
 */
namespace Com.Jalsarix.Idl.net {
    using System;
    using Com.Jalsarix.JsonRpc;

    #pragma warning disable 109 //disable hide warning

    public partial class WirelessInterfaceSettings : ICloneable
    {
        /// <summary>
        /// Defaults are empty strings, AUTH_NONE and a new EapSettings, so Encode can call
        /// eap.Encode on a freshly built instance.
        /// </summary>
        public string ssid = "";
        public Com.Jalsarix.Idl.net.WirelessInterfaceSettings.AuthenticationMode authentication = Com.Jalsarix.Idl.net.WirelessInterfaceSettings.AuthenticationMode.AUTH_NONE;
        public string psk = "";
        public Com.Jalsarix.Idl.net.WirelessInterfaceSettings.EapSettings eap = new Com.Jalsarix.Idl.net.WirelessInterfaceSettings.EapSettings();
        public string bssid = "";

        /// <summary>
        /// Copies each field by plain assignment; eap is assigned as it stands, not cloned in turn.
        /// </summary>
        public object Clone() {
            object result;
            result         = new Com.Jalsarix.Idl.net.WirelessInterfaceSettings() {
                ssid = ssid,
                authentication = authentication,
                psk = psk,
                eap = eap,
                bssid = bssid
            };
            return result;
        }

        public LightJson.JsonObject Encode() {
            LightJson.JsonObject result = new LightJson.JsonObject();
            result["ssid"] = ssid;
            // The mode is stored as its integer value and Decode casts that integer back, so
            // AuthenticationMode's numbering must agree between sender and receiver.
            result["authentication"] = (int)authentication;
            result["psk"] = psk;
            result["eap"] = eap.Encode();
            result["bssid"] = bssid;
            return result;
        }
        /// <summary>
        /// agent is used only by being handed on to EapSettings.Decode for the nested "eap" object.
        /// </summary>
        public static WirelessInterfaceSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.net.WirelessInterfaceSettings result = new Com.Jalsarix.Idl.net.WirelessInterfaceSettings();
            result.ssid = (string)json["ssid"];
            result.authentication = (Com.Jalsarix.Idl.net.WirelessInterfaceSettings.AuthenticationMode)((int)json["authentication"]);
            result.psk = (string)json["psk"];
            result.eap = Com.Jalsarix.Idl.net.WirelessInterfaceSettings.EapSettings.Decode((LightJson.JsonObject)json["eap"], agent);
            result.bssid = (string)json["bssid"];
            return result;
        }
    }

    #pragma warning restore 109
}// namespace Com.Jalsarix.Idl.net
