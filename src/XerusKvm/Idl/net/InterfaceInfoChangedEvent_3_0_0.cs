/*
 * Carries a notification that one interface's details changed, with the full InterfaceInfo_3_1_0
 * as payload and a TypeInfo of version 3.0.0 whose parent is Event's TypeInfo.
 */
using Com.Jalsarix.XerusKvm.Idl.idl;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
using Com.Jalsarix.XerusKvm.Idl;
using System.Collections.Concurrent;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    public class InterfaceInfoChangedEvent_3_0_0 : Com.Jalsarix.XerusKvm.Idl.idl.Event
    {
        
        public static readonly TypeInfo typeInfo = 
            new TypeInfo("net.InterfaceInfoChangedEvent:3.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);

        public InterfaceInfo_3_1_0 ifInfo = new InterfaceInfo_3_1_0();                 ///< Interface info.


        public InterfaceInfoChangedEvent_3_0_0() {

        }

    }
}
