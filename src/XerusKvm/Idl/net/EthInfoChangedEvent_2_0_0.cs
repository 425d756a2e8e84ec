/*
 * Event raised when an Ethernet interface's configuration was changed from outside, carrying the
 * interface name, its label and the current link parameters. Its type id names Event as the parent
 * type. Every field starts non-null, and ethInfo starts as a freshly constructed EthInfo_1_1_1.
 */
using Com.Jalsarix.XerusKvm.Util;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl.idl;
using LightJson;
namespace Com.Jalsarix.XerusKvm.Idl.net {
    /*
    * Triggered when the ethernet interface configuration has changed externally.
    */
    public  class EthInfoChangedEvent_2_0_0 : Event  {
        public readonly static TypeInfo typeInfo = new TypeInfo
                                        ("net.EthInfoChangedEvent:2.0.0",
                                         Idl.idl.Event.typeInfo);
        
        // Ethernet interface.
        public string ifName = "";
        // The label of this interface.
        public string ifLabel = "";
        // Current Ethernet link parameters.
        public Idl.net.EthInfo_1_1_1 ethInfo = new Idl.net.EthInfo_1_1_1();
        
        public EthInfoChangedEvent_2_0_0() {}
    }
}
