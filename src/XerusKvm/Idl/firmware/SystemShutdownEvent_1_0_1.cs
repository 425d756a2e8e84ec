/*
 * Declares the user event sent when the system shuts down, with a flag telling whether a factory
 * reset follows. It registers its own type name with UserEvent as the parent.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using LightJson;
using Com.Jalsarix.XerusKvm.Idl.interfaces;
using Com.Jalsarix.XerusKvm.Idl.idl;
using Com.Jalsarix.XerusKvm.Idl._event;
using Com.Jalsarix.XerusKvm.Idl.firmware;
using Com.Jalsarix.XerusKvm.Idl.devsettings;
using Event = Com.Jalsarix.XerusKvm.Idl.idl.Event;


namespace Com.Jalsarix.XerusKvm.Idl.firmware
{
    public class SystemShutdownEvent_1_0_1 : UserEvent
    {
        public new static readonly TypeInfo typeInfo = new TypeInfo("firmware.SystemShutdownEvent:1.0.1", UserEvent.typeInfo);
        public bool resettingToFactoryDefaults = false;
    }; // SystemShutdownEvent_1_0_1

}
