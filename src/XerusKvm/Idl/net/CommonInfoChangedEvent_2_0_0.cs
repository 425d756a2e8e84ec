/*
 * Carries a notification that the network configuration not tied to any interface changed, holding
 * the new CommonInfo_2_0_0, with a TypeInfo of version 2.0.0 whose parent is Event's TypeInfo.
 */
using Com.Jalsarix.XerusKvm.Idl.idl;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
using Com.Jalsarix.XerusKvm.Idl;
using System.Collections.Concurrent;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    public class CommonInfoChangedEvent_2_0_0 : Com.Jalsarix.XerusKvm.Idl.idl.Event
    {
        
        public static readonly TypeInfo typeInfo = 
            new TypeInfo("net.CommonInfoChangedEvent:2.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);

        public CommonInfo_2_0_0 commonInfo = new CommonInfo_2_0_0();                 ///< Non-interface-dependent network configuration.


        public CommonInfoChangedEvent_2_0_0() {

        }

    }
}
