/*
 * Describes one pushed sensor by the device it belongs to, an id string, an integer reading type
 * and its numeric sensor metadata. Encode nests the device and the metadata as JSON objects beside
 * the plain id and readingtype values. Decode rebuilds them through Device.Decode and the metadata
 * type's Decode. SensorLogPushMessage sends a list of these beside its log rows.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

#pragma warning disable 0108 // name hiding
namespace Com.Jalsarix.Idl.datapush
{
    public class Sensor
        : ICloneable
    {
        public Device device = new Device();
        public String id = "";
        /// <summary>
        /// Kept and sent as a bare integer; nothing here maps it to names.
        /// </summary>
        public Int32 readingtype = 0;
        public Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.MetaData metadata = new Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.MetaData();

        #region ICloneable members

        public Sensor()
        {}

        public Object Clone()
        {
            Sensor copy = new Sensor();
            // The clone holds the same Device object as the original, since Device is a class and
            // only the reference is assigned.
            copy.device = this.device;
            copy.id = this.id;
            copy.readingtype = this.readingtype;
            copy.metadata = this.metadata;
            return copy;
        }

        //encoding function for struct
        public LightJson.JsonObject Encode()
        {
            JsonObject json = new JsonObject();
            json["device"] = device.Encode();
            json["id"] = id;
            json["readingtype"] = readingtype;
            json["metadata"] = metadata.Encode();

            return json;
        }

        //static decode function for struct
        public static Sensor Decode(
            LightJson.JsonObject json,
            Com.Jalsarix.JsonRpc.Agent agent)
        {
            Sensor newStruct = new Sensor();
            newStruct.device = Device.Decode((LightJson.JsonObject)json["device"], agent);
            newStruct.id = (String)json["id"];
            newStruct.readingtype = (Int32)json["readingtype"];
            newStruct.metadata = Com.Jalsarix.Idl.sensors.NumericSensor_4_0_4.MetaData.Decode((LightJson.JsonObject)json["metadata"], agent);
            return newStruct;
        }

        #endregion ICloneable members

    }
}
#pragma warning restore 0108
