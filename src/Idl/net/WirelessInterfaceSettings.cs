namespace Com.Jalsarix.Idl.net {
    using System;
    using Com.Jalsarix.JsonRpc;

    #pragma warning disable 109 //disable hide warning

    public partial class WirelessInterfaceSettings : ICloneable
    {
        public string ssid = "";
        public Com.Jalsarix.Idl.net.WirelessInterfaceSettings.AuthenticationMode authentication = Com.Jalsarix.Idl.net.WirelessInterfaceSettings.AuthenticationMode.AUTH_NONE;
        public string psk = "";
        public Com.Jalsarix.Idl.net.WirelessInterfaceSettings.EapSettings eap = new Com.Jalsarix.Idl.net.WirelessInterfaceSettings.EapSettings();
        public string bssid = "";

        public object Clone() {
            object dc;
            dc         = new Com.Jalsarix.Idl.net.WirelessInterfaceSettings() {
                ssid = ssid,
                authentication = authentication,
                psk = psk,
                eap = eap,
                bssid = bssid
            };
            return dc;
        }

        public LightJson.JsonObject Encode() {
            LightJson.JsonObject jdc = new LightJson.JsonObject();
            jdc["ssid"] = ssid;
            jdc["authentication"] = (int)authentication;
            jdc["psk"] = psk;
            jdc["eap"] = eap.Encode();
            jdc["bssid"] = bssid;
            return jdc;
        }
        public static WirelessInterfaceSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent) {
            Com.Jalsarix.Idl.net.WirelessInterfaceSettings dc = new Com.Jalsarix.Idl.net.WirelessInterfaceSettings();
            dc.ssid = (string)json["ssid"];
            dc.authentication = (Com.Jalsarix.Idl.net.WirelessInterfaceSettings.AuthenticationMode)((int)json["authentication"]);
            dc.psk = (string)json["psk"];
            dc.eap = Com.Jalsarix.Idl.net.WirelessInterfaceSettings.EapSettings.Decode((LightJson.JsonObject)json["eap"], agent);
            dc.bssid = (string)json["bssid"];
            return dc;
        }
    }

    #pragma warning restore 109
}// namespace Com.Jalsarix.Idl.net
