using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl.idl;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
/** Event is emitted when a ethernet config is changed in some way. */
public class EthInfoChangedEvent_2_0_0 : Event {
	public string ifName = "";	//!< The type of interface this Ethernet object has, such as eth0, eth1, etc. 
	public string ifLabel = "";	//!< The media label (Internal Network Port) or bonding label (Network Port Bond).
	public EthInfo_1_1_1 ethInfo = new EthInfo_1_1_1();	//!< The EthInfo. 
	public static readonly new TypeInfo typeInfo = new TypeInfo("net.EthInfoChangedEvent:2.0.0", Event.typeInfo);
}
}
