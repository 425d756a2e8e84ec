/*
 * Defines the network configuration enums for DHCP client ids, EAP authentication, Ethernet link
 * settings, interface state and type, IP configuration, port forwarding roles and WLAN settings.
 * Each member has an explicit integer value. Any uninitialised field of one of these types holds
 * its zero member, for example STATIC for IpConfigMethod or SPEED_AUTO for EthSpeed_2_0_0.
 */
namespace Com.Jalsarix.XerusKvm.Idl.net
{
#pragma warning disable 1591


public enum DhcpClientIdMode
{
   SERIAL_NUMBER = 0,
   MAC_ADDRESS = 1,
}

public enum EapInnerAuthMethod_2_0_0
{
   INNER_EAP_MSCHAPv2 = 0,
   INNER_EAP_TLS = 1,
}

public enum EapOuterAuthMethod_2_0_0
{
   EAP_PEAP = 0,
   EAP_TLS = 1,
}

public enum EapStatus
{
   EAP_STATUS_DISABLED = 0,
   EAP_STATUS_PENDING = 1,
   EAP_STATUS_FAILED = 2,
   EAP_STATUS_SUCCESS = 3,
}

public enum EthAuthType
{
   ETH_AUTH_NONE = 0,
   ETH_AUTH_EAP = 1,
}

public enum EthDuplexMode
{
   DUPLEX_MODE_AUTO = 0,
   DUPLEX_MODE_HALF = 1,
   DUPLEX_MODE_FULL = 2,
}

/// <summary>
/// The values are ordinal codes, not speeds: SPEED_MBIT_1000 is 3, so a value cannot be read as a
/// number of megabits.
/// </summary>
public enum EthSpeed_2_0_0
{
   SPEED_AUTO = 0,
   SPEED_MBIT_10 = 1,
   SPEED_MBIT_100 = 2,
   SPEED_MBIT_1000 = 3,
   SPEED_MBIT_2500 = 4,
}

/// <summary>
/// Members are numbered from the absent interface (0) up to a working link (3).
/// </summary>
public enum InterfaceOpState
{
   NOT_PRESENT = 0,
   DOWN = 1,
   NO_LINK = 2,
   UP = 3,
}

public enum InterfaceType_2_0_0
{
   ETHERNET = 0,
   WLAN = 1,
   BRIDGE = 2,
   BOND = 3,
}

public enum IpConfigMethod
{
   STATIC = 0,
   DHCP = 1,
   AUTO = 2,
}

public enum PortForwardingRole_2_0_0
{
   PRIMARY_UNIT = 0,
   EXPANSION_UNIT = 1,
}

public enum WlanAuthType_2_0_0
{
   WLAN_AUTH_NONE = 0,
   WLAN_AUTH_PSK = 1,
   WLAN_AUTH_EAP = 2,
}

/// <summary>
/// CHANNEL_WIDTH_UNKNOWN takes 0, so an unset width reads as unknown rather than as a real width.
/// </summary>
public enum WlanChannelWidth
{
   CHANNEL_WIDTH_UNKNOWN = 0,
   CHANNEL_WIDTH_20_NO_HT = 1,
   CHANNEL_WIDTH_20 = 2,
   CHANNEL_WIDTH_40 = 3,
   CHANNEL_WIDTH_80 = 4,
   CHANNEL_WIDTH_80P80 = 5,
   CHANNEL_WIDTH_160 = 6,
}

/// <summary>
/// WPA2 is the only member and has value 0, so it is also the default value of this type.
/// </summary>
public enum WlanSecProtocol
{
   WPA2 = 0,
}

#pragma warning restore 1591
}
