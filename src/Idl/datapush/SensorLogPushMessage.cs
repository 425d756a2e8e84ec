/*
 * Bundles the sensor list and the log rows into one push message and maps it to and from a JSON
 * object with a "sensors" array and a "rows" array. Both arrays are built by letting each Sensor
 * and LogRow encode itself. Decode turns each element back through Sensor.Decode and LogRow.Decode
 * with the same agent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.JsonRpc;

#pragma warning disable 0108 // name hiding
namespace Com.Jalsarix.Idl.datapush
{
    public class SensorLogPushMessage
        : ICloneable
    {
        public System.Collections.Generic.IEnumerable<Sensor> sensors = new System.Collections.Generic.List<Sensor>();
        /// <summary>
        /// The two lists are kept side by side, and nothing here links a row's records to
        /// particular entries of sensors.
        /// </summary>
        public System.Collections.Generic.IEnumerable<LogRow> rows = new System.Collections.Generic.List<LogRow>();

        #region ICloneable members

        public SensorLogPushMessage()
        {}

        public Object Clone()
        {
            SensorLogPushMessage copy = new SensorLogPushMessage();
            copy.sensors = this.sensors;
            // Both sequences are shared with the original rather than copied.
            copy.rows = this.rows;
            return copy;
        }

        //encoding function for struct
        public LightJson.JsonObject Encode()
        {
            JsonObject json = new JsonObject();
            json["sensors"] = new LightJson.JsonArray(sensors.Select(_value => (LightJson.JsonValue)_value.Encode()));
            json["rows"] = new LightJson.JsonArray(rows.Select(_value => (LightJson.JsonValue)_value.Encode()));

            return json;
        }

        //static decode function for struct
        public static SensorLogPushMessage Decode(
            LightJson.JsonObject json,
            Com.Jalsarix.JsonRpc.Agent agent)
        {
            SensorLogPushMessage newStruct = new SensorLogPushMessage();
            // Sensors are decoded fully before rows, and if either fails the exception ends Decode
            // and no partial message is returned.
            newStruct.sensors = new System.Collections.Generic.List<Sensor>(json["sensors"].AsJsonArray.Select(_value => Sensor.Decode((LightJson.JsonObject)_value, agent)));
            newStruct.rows = new System.Collections.Generic.List<LogRow>(json["rows"].AsJsonArray.Select(_value => LogRow.Decode((LightJson.JsonObject)_value, agent)));
            return newStruct;
        }

        #endregion ICloneable members

    }
}
#pragma warning restore 0108
