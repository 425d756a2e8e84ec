using LightJson;
using Com.Jalsarix.Idl;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// Triggered when ethInfo changes. It gives the current information of network interface specified by the interface name.
    /// <para> Further description: General information about the device and its network interfaces. Information about the DNS servers and default gateways must be available in this packet.</para>
    /// </summary>
    public class EthInfoChangedEvent_1_0_1 : Com.Jalsarix.Idl.idl.Event
    {
        /// <summary>
        /// name of the interface (eth0, eth1 or wlan0)
        /// </summary>
        public string ifName = "";

        /// <summary>
        /// User specified interface name
        /// </summary>
        public string ifLabel = "";

        /// <summary>
        /// details about eth info
        /// </summary>
        public EthInfo_1_0_1 ethInfo = new EthInfo_1_0_1();

        public static readonly TypeInfo typeInfo = new TypeInfo("net.EthInfoChangedEvent:1.0.1", Com.Jalsarix.Idl.idl.Event.typeInfo);

    }
}
