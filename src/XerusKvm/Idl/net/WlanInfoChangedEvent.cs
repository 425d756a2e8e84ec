/*
 * Carries a notification that the Wi-Fi information of one interface changed, giving the interface
 * name and a WlanInfo snapshot, with a TypeInfo that names it and has Event's TypeInfo as parent.
 */
using Com.Jalsarix.XerusKvm.Idl.idl;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;
using Com.Jalsarix.XerusKvm.Idl;
using System.Collections.Concurrent;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    public class WlanInfoChangedEvent : Com.Jalsarix.XerusKvm.Idl.idl.Event
    {
        
        public static readonly TypeInfo typeInfo = 
            new TypeInfo("net.WlanInfoChangedEvent:1.0.0", Com.Jalsarix.XerusKvm.Idl.idl.Event.typeInfo);

        public string ifName = "";               ///< Network interface name.
        
        public WlanInfo wlanInfo = new WlanInfo();                 ///< Wi-fi information.


        public WlanInfoChangedEvent() {

        }

    }
}
