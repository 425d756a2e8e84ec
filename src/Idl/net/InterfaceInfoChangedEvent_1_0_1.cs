/*
 * Network interface data records that convert to and from LightJson objects, plus an event that
 * carries one interface record. Each record has Clone, Encode and a static Decode. Encode writes
 * every field under its own name, storing enums as their int values and nested records as their
 * own Encode output. Decode reads back the same keys into a fresh object and hands the agent only
 * to nested Decode calls. So Encode and Decode must always list the same keys.
 */
using System;
using Com.Jalsarix.Util;

#pragma warning disable 219

namespace Com.Jalsarix.Idl.net
{
    /// <summary>
    /// This event is emitted every time the info of an interface changes.
    /// </summary>
    public class InterfaceInfoChangedEvent_1_0_1 : Com.Jalsarix.Idl.idl.Event
    {
        public InterfaceInfoChangedEvent_1_0_1() : base()
        {
        }
        /// <summary>
        /// Hides the base Event's typeInfo with this event's type name, naming the base Event's
        /// typeInfo as its parent.
        /// </summary>
        new public static readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo("net.InterfaceInfoChangedEvent:1.0.1", Com.Jalsarix.Idl.idl.Event.typeInfo);
        /// <summary>
        /// Starts as an empty record, so a newly built event never holds a null ifInfo.
        /// </summary>
        public Com.Jalsarix.Idl.net.InterfaceInfo_2_0_0 ifInfo = new Com.Jalsarix.Idl.net.InterfaceInfo_2_0_0();
    }

    /// <summary>
    /// Holds the state of one network interface; string fields default to empty, and the enum
    /// fields default to ETHERNET and NOT_PRESENT.
    /// </summary>
    public class InterfaceInfo_2_0_0 : ICloneable
    {
        public InterfaceInfo_2_0_0()
        {
        }

        public string name = "";
        public string label = "";
        public Com.Jalsarix.Idl.net.InterfaceType type = InterfaceType.ETHERNET;
        public bool enabled = false;
        public string masterIfName = "";
        public Com.Jalsarix.Idl.net.InterfaceOpState state = InterfaceOpState.NOT_PRESENT;
        public string macAddr = "";
        public int mtu = 0;
        public Com.Jalsarix.Idl.net.InterfaceIPv4Info ipv4 = new Com.Jalsarix.Idl.net.InterfaceIPv4Info();
        public Com.Jalsarix.Idl.net.InterfaceIPv6Info ipv6 = new Com.Jalsarix.Idl.net.InterfaceIPv6Info();

        /// <summary>
        /// Copies fields one by one, but ipv4 and ipv6 are assigned by reference, so the clone and
        /// the original share those two objects and a change to one shows in the other.
        /// </summary>
        public Object Clone()
        {
            InterfaceInfo_2_0_0 newObj = new InterfaceInfo_2_0_0();
            newObj.name = this.name;
            newObj.label = this.label;
            newObj.type = this.type;
            newObj.enabled = this.enabled;
            newObj.masterIfName = this.masterIfName;
            newObj.state = this.state;
            newObj.macAddr = this.macAddr;
            newObj.mtu = this.mtu;
            newObj.ipv4 = this.ipv4;
            newObj.ipv6 = this.ipv6;
            return newObj;
        }

        /// <summary>
        /// ipv4 and ipv6 are encoded through their own Encode, so a null in either would throw
        /// here.
        /// </summary>
        public LightJson.JsonObject Encode()
        {
            LightJson.JsonObject json = new LightJson.JsonObject();
            json["name"] = this.name;
            json["label"] = this.label;
            json["type"] = (int)this.type;
            json["enabled"] = this.enabled;
            json["masterIfName"] = this.masterIfName;
            json["state"] = (int)this.state;
            json["macAddr"] = this.macAddr;
            json["mtu"] = this.mtu;
            json["ipv4"] = this.ipv4.Encode();
            json["ipv6"] = this.ipv6.Encode();
            return json;
                    }

        public static Com.Jalsarix.Idl.net.InterfaceInfo_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.net.InterfaceInfo_2_0_0 result = new Com.Jalsarix.Idl.net.InterfaceInfo_2_0_0();
            result.name = (string)json["name"];
            result.label = (string)json["label"];
            // Casting an int to an enum does not check its range, so a number with no named member
            // passes through unchanged.
            result.type = (InterfaceType)(int)json["type"];
            result.enabled = (bool)json["enabled"];
            result.masterIfName = (string)json["masterIfName"];
            result.state = (InterfaceOpState)(int)json["state"];
            result.macAddr = (string)json["macAddr"];
            result.mtu = (int)json["mtu"];
            // The nested objects are cast to JsonObject and decoded by their own types, with the
            // same agent passed along.
            result.ipv4 = Com.Jalsarix.Idl.net.InterfaceIPv4Info.Decode((LightJson.JsonObject)json["ipv4"], agent);
            result.ipv6 = Com.Jalsarix.Idl.net.InterfaceIPv6Info.Decode((LightJson.JsonObject)json["ipv6"], agent);
            return result;
                    }
    }

    /// <summary>
    /// Wireless settings: network name, authentication mode, pre-shared key, EAP settings and
    /// bssid.
    /// </summary>
    public class WirelessInterfaceSettings_2_0_0 : ICloneable
    {
        public WirelessInterfaceSettings_2_0_0()
        {
        }

        public string ssid = "";
        public Com.Jalsarix.Idl.net.AuthenticationMode authentication = AuthenticationMode.AUTH_NONE;
        public string psk = "";
        public Com.Jalsarix.Idl.net.EapSettings_2_0_0 eap = new Com.Jalsarix.Idl.net.EapSettings_2_0_0();
        public string bssid = "";

        /// <summary>
        /// eap is copied by reference, so the clone shares one EapSettings_2_0_0 object with the
        /// original.
        /// </summary>
        public Object Clone()
        {
            WirelessInterfaceSettings_2_0_0 newObj = new WirelessInterfaceSettings_2_0_0();
            newObj.ssid = this.ssid;
            newObj.authentication = this.authentication;
            newObj.psk = this.psk;
            newObj.eap = this.eap;
            newObj.bssid = this.bssid;
            return newObj;
        }

        /// <summary>
        /// authentication goes out as its int value, and eap as its own encoded object.
        /// </summary>
        public LightJson.JsonObject Encode()
        {
            LightJson.JsonObject json = new LightJson.JsonObject();
            json["ssid"] = this.ssid;
            json["authentication"] = (int)this.authentication;
            json["psk"] = this.psk;
            json["eap"] = this.eap.Encode();
            json["bssid"] = this.bssid;
            return json;
                    }

        /// <summary>
        /// Mirrors Encode key for key; authentication goes back through int to the enum without a
        /// range check.
        /// </summary>
        public static Com.Jalsarix.Idl.net.WirelessInterfaceSettings_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.net.WirelessInterfaceSettings_2_0_0 result = new Com.Jalsarix.Idl.net.WirelessInterfaceSettings_2_0_0();
            result.ssid = (string)json["ssid"];
            result.authentication = (AuthenticationMode)(int)json["authentication"];
            result.psk = (string)json["psk"];
            result.eap = Com.Jalsarix.Idl.net.EapSettings_2_0_0.Decode((LightJson.JsonObject)json["eap"], agent);
            result.bssid = (string)json["bssid"];
            return result;
                    }
    }

    /// <summary>
    /// Wraps a single EthLinkMode under the key linkMode.
    /// </summary>
    public class EthSettings : ICloneable
    {
        public EthSettings()
        {
        }

        public Com.Jalsarix.Idl.net.EthLinkMode linkMode = new Com.Jalsarix.Idl.net.EthLinkMode();

        /// <summary>
        /// The clone shares the same linkMode object as the original.
        /// </summary>
        public Object Clone()
        {
            EthSettings newObj = new EthSettings();
            newObj.linkMode = this.linkMode;
            return newObj;
        }

        public LightJson.JsonObject Encode()
        {
            LightJson.JsonObject json = new LightJson.JsonObject();
            json["linkMode"] = this.linkMode.Encode();
            return json;
                    }

        /// <summary>
        /// The agent is used only to decode the nested linkMode.
        /// </summary>
        public static Com.Jalsarix.Idl.net.EthSettings Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Com.Jalsarix.Idl.net.EthSettings result = new Com.Jalsarix.Idl.net.EthSettings();
            result.linkMode = Com.Jalsarix.Idl.net.EthLinkMode.Decode((LightJson.JsonObject)json["linkMode"], agent);
            return result;
                    }
    }
}
