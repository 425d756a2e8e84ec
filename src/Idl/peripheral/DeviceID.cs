/*
 * Holds a peripheral's identity (serial, sensor type spec, actuator flag and channel) and converts
 * it to and from a JSON object. Encode and Decode use the same four keys, so an encoded object
 * decodes back to matching fields.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.peripheral {
    public class DeviceID : ICloneable {
        public string serial = "";
        public Com.Jalsarix.Idl.sensors.Sensor_3_0_0.TypeSpec type = new Com.Jalsarix.Idl.sensors.Sensor_3_0_0.TypeSpec();
        public bool isActuator = false;
        public int channel = 0;

        public DeviceID() {}

        /// <summary>
        /// Copies each field into a new instance; type is assigned as is rather than passed through
        /// a Clone of its own.
        /// </summary>
        public object Clone() {
            DeviceID clone_ = new DeviceID();

            clone_.serial = this.serial;
            clone_.type = this.type;
            clone_.isActuator = this.isActuator;
            clone_.channel = this.channel;

            return clone_;
        }

        public JsonObject Encode() {
            JsonObject jsonStruct = new JsonObject();

            jsonStruct["serial"] = this.serial;
            jsonStruct["type"] = this.type.Encode();
            jsonStruct["isActuator"] = this.isActuator;
            jsonStruct["channel"] = this.channel;

            return jsonStruct;
        }

        /// <summary>
        /// Reads all four keys with direct casts, and the agent is passed only to the nested type
        /// decode.
        /// </summary>
        static public DeviceID Decode(JsonObject json, Agent agent) {
            DeviceID decodedStruct_ = new DeviceID();

            decodedStruct_.serial = (string)(json["serial"]);
            decodedStruct_.type = Com.Jalsarix.Idl.sensors.Sensor_3_0_0.TypeSpec.Decode((JsonObject)json["type"], agent);
            decodedStruct_.isActuator = (bool)(json["isActuator"]);
            decodedStruct_.channel = (int)(json["channel"]);

            return decodedStruct_;
        }
    }
}
