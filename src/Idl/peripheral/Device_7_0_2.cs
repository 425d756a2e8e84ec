// Written for the SDK: peripheral.Device:7.0.2, with the fields its codec reads
namespace Com.Jalsarix.Idl.peripheral {
    /// <summary>
    /// Fields start as a fresh DeviceID_5_0_0, an empty List behind position and an empty
    /// packageClass, so only device starts null.
    /// </summary>
    public class Device_7_0_2 : Com.Jalsarix.JsonRpc.ValueObject {
        public DeviceID_5_0_0 deviceID = new DeviceID_5_0_0();
        public System.Collections.Generic.IEnumerable<PosElement_2_0_0> position = new System.Collections.Generic.List<PosElement_2_0_0>();
        public string packageClass = "";
        public Com.Jalsarix.Idl.sensors.Sensor_4_0_7 device = null;

        public Device_7_0_2() {}

        /// <summary>
        /// The TypeInfo chains to ValueObject's, and new hides the inherited typeInfo field.
        /// </summary>
        static public new readonly Com.Jalsarix.JsonRpc.TypeInfo typeInfo = new Com.Jalsarix.JsonRpc.TypeInfo(
            "peripheral.Device:7.0.2", Com.Jalsarix.JsonRpc.ValueObject.typeInfo);
    }
}
