/*
 * Holds the description of one external sensor and turns it into a JSON object with six keys and
 * back. Clone copies the fields, Encode writes them and nests the encoding of type, and Decode
 * reads the same keys back, passing agent on to the TypeSpec decoder.
 */
using System;
using Com.Jalsarix.JsonRpc;
using Com.Jalsarix.Util;
using LightJson;

#pragma warning disable CS1591

namespace Com.Jalsarix.Idl.sensors
{
    // Struct representing the Idl structure
    public class ExternalSensorData : ICloneable 
    {
        /// <summary>
        /// The defaults mean a new instance encodes as empty strings, channel 0 and a default
        /// TypeSpec.
        /// </summary>
        public string sensorClass = "";
        public string id = "";
        public string serial = "";
        public Com.Jalsarix.Idl.sensors.Sensor.TypeSpec type = new Com.Jalsarix.Idl.sensors.Sensor.TypeSpec();
        public int channel = 0;
        public string port = "";

        /// <summary>
        /// The copy is shallow: the clone and the original share one TypeSpec object, so a change
        /// to one's type also shows in the other.
        /// </summary>
        public object Clone()
        {
            object result = new ExternalSensorData() {
                sensorClass = this.sensorClass,
                id = this.id,
                serial = this.serial,
                type = this.type,
                channel = this.channel,
                port = this.port
            };
            return result;
        }

        public JsonObject Encode()
        {
            JsonObject result = new JsonObject();
            result["sensorClass"] = (JsonValue)this.sensorClass;
            result["id"] = (JsonValue)this.id;
            result["serial"] = (JsonValue)this.serial;
            result["type"] = (JsonValue)this.type.Encode();
            // Written as a JSON double, so channel 3 is stored as 3.0, and Decode casts it back to
            // an int.
            result["channel"] = (JsonValue)((double)this.channel);
            result["port"] = (JsonValue)this.port;
            return result;
        }

        public static ExternalSensorData Decode(JsonObject json, Agent agent)
        {
            ExternalSensorData result = new ExternalSensorData();
            result.sensorClass = (string)json["sensorClass"];
            result.id = (string)json["id"];
            result.serial = (string)json["serial"];
            // The agent parameter is used only here, for decoding the nested type.
            result.type = Com.Jalsarix.Idl.sensors.Sensor.TypeSpec.Decode((JsonObject)json["type"], agent);
            result.channel = (int)json["channel"];
            result.port = (string)json["port"];
            return result;
        }

    }

}
#pragma warning restore CS1591
