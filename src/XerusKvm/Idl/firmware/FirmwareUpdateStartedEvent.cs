/// <reference path="FirmwareUpdateEvent_1_0_0.cs"/>
using LightJson;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;

namespace Com.Jalsarix.XerusKvm.Idl.firmware {
/// <summary>
///  Specialized firmware update event, indicating start of FW update.
///  @ver 1.0.0
/// </summary>
public class FirmwareUpdateStartedEvent : FirmwareUpdateEvent {
    /// <summary>
    /// This event's type descriptor, chained to FirmwareUpdateEvent's TypeInfo as its parent to
    /// mirror the class inheritance, unlike Firmware's descriptor, whose parent is null.
    /// </summary>
    public static readonly TypeInfo typeInfo = new TypeInfo("firmware.FirmwareUpdateStartedEvent:1.0.0", FirmwareUpdateEvent.typeInfo);
}// Com.Jalsarix.XerusKvm.Idl.firmware.FirmwareUpdateStartedEvent

} // Com.Jalsarix.XerusKvm.Idl.firmware
