/*
 * Declares the event raised when a firmware update fails. It adds no members and only registers a
 * type name whose second argument is FirmwareUpdateEvent's typeInfo.
 */
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Idl;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl.firmware
{
    /// <summary>
    /// Code-generated event class for interface
    /// firmware.FirmwareUpdateFailedEvent:1.0.0.
    /// </summary>
    public class FirmwareUpdateFailedEvent : FirmwareUpdateEvent {

        public new static readonly TypeInfo typeInfo =
            new TypeInfo("firmware.FirmwareUpdateFailedEvent:1.0.0", FirmwareUpdateEvent.typeInfo);
    }
}
