/*
 * Declares a UserEvent subtype with no fields of its own. It is registered under its own type
 * name, with UserEvent's type info passed alongside.
 */
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.firmware
{
    public class FirmwareValidationFailedEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent
    {
        public FirmwareValidationFailedEvent()
        {
        }        
        public static readonly TypeInfo typeInfo = new TypeInfo("firmware.FirmwareValidationFailedEvent:1.0.0",
              Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo
        );

    }
}
