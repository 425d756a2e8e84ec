using LightJson;
using Com.Jalsarix.Idl;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.net {
    /// <summary>
    /// 
    /// <para> Triggered when ethInfo changes. It gives the current information of network interface specified by the interface number.</para>
    /// </summary>
    public class EthInfoChangedEvent : Com.Jalsarix.Idl.idl.Event
    {
        /// <summary>
        /// name of the interface (eth0, eth1 or wlan0)
        /// </summary>
        public string ifName = "";

        /// <summary>
        /// details about eth info
        /// </summary>
        public EthInfo ethInfo = new EthInfo();

        public static readonly TypeInfo typeInfo = new TypeInfo("net.EthInfoChangedEvent:1.0.0", Com.Jalsarix.Idl.idl.Event.typeInfo);

    }
}
