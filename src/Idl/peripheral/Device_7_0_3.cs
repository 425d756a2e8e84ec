/*
 * Describes a device value object; the aliases bind the names used here to DeviceID_5_0_0 and
 * PosElement_2_0_0, and typeInfo registers the type under its versioned name with ValueObject as
 * parent.
 */
using DeviceID_6_0_0 = Com.Jalsarix.Idl.peripheral.DeviceID_5_0_0;
using PosElement_5_0_0 = Com.Jalsarix.Idl.peripheral.PosElement_2_0_0;
namespace Com.Jalsarix.Idl.peripheral {
    public class Device_7_0_3 : Com.Jalsarix.JsonRpc.ValueObject {
        public DeviceID_6_0_0 deviceID = new DeviceID_6_0_0();
        public System.Collections.Generic.IEnumerable<PosElement_5_0_0> position = new System.Collections.Generic.List<PosElement_5_0_0>();
        public string packageClass = "";
        /// <summary>
        /// Starts as null, so readers must check it before use.
        /// </summary>
        public Com.Jalsarix.Idl.sensors.Sensor_4_0_8 device = null;

        public Device_7_0_3() {}

        static public readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo(
            "peripheral.Device:7.0.3", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
    }
}
