/*
 * Carries a notification that an interface's link state changed, naming the interface by name and
 * label and giving its type and new operational state. Its TypeInfo gives the name with version
 * 2.0.0 and Event's TypeInfo as parent.
 */
using Com.Jalsarix.XerusKvm.Idl.idl;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
using Com.Jalsarix.XerusKvm.Idl;
using System.Collections.Concurrent;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    public class LinkStateChangedEvent_2_0_0 : Com.Jalsarix.XerusKvm.Idl.idl.Event
    {
        
        public static readonly TypeInfo typeInfo = 
            new TypeInfo("net.LinkStateChangedEvent:2.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);

        public string ifName = "";               ///< Interface name.
        
        public string ifLabel = "";               ///< Interface label.
        
        public InterfaceType_2_0_0 ifType = InterfaceType_2_0_0.ETHERNET;           ///< Interface type.
        
        public InterfaceOpState ifState = InterfaceOpState.NOT_PRESENT;           ///< Operational state.


        public LinkStateChangedEvent_2_0_0() {

        }

    }
}
