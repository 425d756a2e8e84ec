using DeviceID_3_0_1 = Com.Jalsarix.Idl.peripheral.DeviceID_2_0_0;
using PosElement = Com.Jalsarix.Idl.peripheral.PosElement_2_0_0;
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
namespace Com.Jalsarix.Idl.peripheral {

/// <summary>
/// Represents the information for a single attached peripheral device.
/// <para>
/// Struct structure: peripheral.Device
/// </para>
/// <para>
/// Struct version: 3.0.1
/// </para>
/// </summary>
public class Device_3_0_1 : ValueObject {
    /// <summary>Version 3.0.1 type specific TypeInfo.</summary>
    public static new readonly TypeInfo typeInfo = new TypeInfo("peripheral.Device:3.0.1", ValueObject.typeInfo);
    public DeviceID_3_0_1 deviceID = new DeviceID_3_0_1();
    public System.Collections.Generic.IEnumerable<PosElement> position = new System.Collections.Generic.List<PosElement>();
    public String packageClass = "";
    public Com.Jalsarix.Idl.sensors.Sensor_4_0_2 device = null;
}

} // ns peripheral
