/*
 * Event subtype carrying one boolean, expansionUnitPresent (false by default), with type info that
 * names Event.typeInfo as its parent.
 */
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl.idl;

namespace Com.Jalsarix.XerusKvm.Idl.net
{
    public class PortForwardingExpansionUnitPresenceStateChangedEvent : Event
    {
        public bool expansionUnitPresent = false;

        public static readonly TypeInfo typeInfo = new TypeInfo("net.PortForwardingExpansionUnitPresenceStateChangedEvent:1.0.0", Event.typeInfo);
    }
}
