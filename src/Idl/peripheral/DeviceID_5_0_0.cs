/*
 * Holds one device identity (serial, type spec, actuator flag and channel) and converts it to and
 * from a JSON object whose keys match the field names. Encode and Decode are symmetric, and the
 * nested type is handled by TypeSpec's own Encode and Decode.
 */
using System;
using LightJson;

namespace Com.Jalsarix.Idl.peripheral {
    /// <summary>
    /// The device ID.
    /// </summary>
    public class DeviceID_5_0_0 : ICloneable
    {
        /// <summary>
        /// Serial number of the device.
        /// </summary>
        public string serial = "";
        /// <summary>
        /// Type specification.
        /// </summary>
        public Com.Jalsarix.Idl.sensors.Sensor_4_0_5.TypeSpec type = new Com.Jalsarix.Idl.sensors.Sensor_4_0_5.TypeSpec();
        /// <summary>
        /// Flag to distinguish sensors and actuators.
        /// </summary>
        public bool isActuator = false;
        /// <summary>
        /// Channel ID.
        /// </summary>
        public int channel = 0;
        
        public DeviceID_5_0_0()
        {
        }
        
        /// <summary>
        /// Shallow copy: the clone shares the same TypeSpec instance as the original, so changing
        /// clone.type's contents affects both.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
        
        public JsonObject Encode()
        {
            JsonObject encoded = new JsonObject();
            encoded["serial"] = this.serial;
            encoded["type"] = type.Encode();
            encoded["isActuator"] = isActuator;
            encoded["channel"] = channel;
            return encoded;
        }
        
        /// <summary>
        /// The agent is only passed on to TypeSpec.Decode. Every field initializer is overwritten
        /// from the JSON, and no key is optional here.
        /// </summary>
        public static DeviceID_5_0_0 Decode(JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            DeviceID_5_0_0 decoded = new DeviceID_5_0_0();
            decoded.serial = (string)json["serial"];
            decoded.type = Com.Jalsarix.Idl.sensors.Sensor_4_0_5.TypeSpec.Decode((JsonObject)json["type"], agent);
            decoded.isActuator = (bool)json["isActuator"];
            decoded.channel = (int)json["channel"];
            return decoded;
        }
    }
}
