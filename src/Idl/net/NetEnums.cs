// Written for the SDK: the net enums the structs here use, each with only the member the files name (the default,
// ordinal 0 on the wire; other ordinals decode as the bare number).
namespace Com.Jalsarix.Idl.net {
    public enum WlanChannelWidth {
        CHANNEL_WIDTH_UNKNOWN = 0,
    }

    public enum LanSpeed {
        LAN_SPEED_AUTO = 0,
    }

    public enum LanDuplex {
        LAN_DUPLEX_AUTO = 0,
    }

    public enum EapOuterAuthMethod {
        PEAP = 0,
    }

    public enum EapInnerAuthMethod {
        MSCHAPv2 = 0,
    }

    public enum InterfaceType {
        ETHERNET = 0,
    }

    public enum InterfaceOpState {
        NOT_PRESENT = 0,
    }

    public enum EthSpeed {
        SPEED_AUTO = 0,
    }

    public enum EthDuplexMode {
        DUPLEX_MODE_AUTO = 0,
    }

    public enum EthAuthType {
        ETH_AUTH_NONE = 0,
    }

    public enum AuthenticationMode {
        AUTH_NONE = 0,
    }

    public enum IpConfigMethod {
        STATIC = 0,
    }

    public enum InterfaceMode {
        IF_MODE_WIRED = 0,
    }

    public enum InterfaceMode_2_0_0 {
        IF_MODE_WIRED = 0,
    }

    public enum WlanSecProtocol {
        WPA2 = 0,
    }

    public enum WlanAuthType {
        NONE = 0,
    }

    public enum WlanAuthType_2_0_0 {
        WLAN_AUTH_NONE = 0,
    }
}
