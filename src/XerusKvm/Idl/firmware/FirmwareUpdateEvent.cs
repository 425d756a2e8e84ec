/*
 * Declares a UserEvent subtype that carries an old and a new firmware version string. Both start
 * as empty strings, not null. It is registered with UserEvent's type info passed alongside.
 */
using System;
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;

namespace Com.Jalsarix.XerusKvm.Idl.firmware
{
    public class FirmwareUpdateEvent : Com.Jalsarix.XerusKvm.Idl._event.UserEvent
    {
        public FirmwareUpdateEvent()
        {
        }
        public System.String oldVersion = "";
        public System.String newVersion = "";
        public static readonly TypeInfo typeInfo = new TypeInfo("firmware.FirmwareUpdateEvent:1.0.0",
              Com.Jalsarix.XerusKvm.Idl._event.UserEvent.typeInfo
        );

    }
}
