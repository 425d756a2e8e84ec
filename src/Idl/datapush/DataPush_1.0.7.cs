/*
 * Declares the shared pieces of the data push model. LogRow pairs a timestamp with sensor logger
 * records. The DeviceType and PowerLine enums are used by Device, and AssetStripsMessage carries a
 * list of AssetStripInfo values. Each class maps itself to a JSON object by encoding its members
 * under fixed keys and decoding them back through the nested types' own Decode, passing the agent
 * along.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.JsonRpc;

#pragma warning disable 0108 // name hiding
namespace Com.Jalsarix.Idl.datapush
{
    /// <summary>
    /// LogRow.
    /// </summary>
    public class LogRow
        : ICloneable
    {
        /// <summary>
        /// Defaults to DateTime's zero value, a tick count of 0.
        /// </summary>
        public System.DateTime timestamp = new System.DateTime();
        public System.Collections.Generic.IEnumerable< Com.Jalsarix.Idl.sensors.Logger_2_2_7.Record> records = new System.Collections.Generic.List< Com.Jalsarix.Idl.sensors.Logger_2_2_7.Record>();

        #region ICloneable members

        public LogRow()
        {}

        public Object Clone()
        {
            LogRow copy = new LogRow();
            copy.timestamp = this.timestamp;
            copy.records = this.records;
            return copy;
        }

        //encoding function for struct
        public LightJson.JsonObject Encode()
        {
            JsonObject json = new JsonObject();
            // The timestamp travels as its tick count, in 100-nanosecond units since
            // DateTime.MinValue; for example, DateTime.MinValue.AddSeconds(1) is sent as
            // 10,000,000.
            json["timestamp"] = timestamp.Ticks;
            json["records"] = new LightJson.JsonArray(records.Select(_value => (LightJson.JsonValue)_value.Encode()));

            return json;
        }

        //static decode function for struct
        public static LogRow Decode(
            LightJson.JsonObject json,
            Com.Jalsarix.JsonRpc.Agent agent)
        {
            LogRow newStruct = new LogRow();
            // Rebuilding from ticks alone gives a DateTime whose Kind is Unspecified, so whether
            // the sent value was local or UTC does not survive the round trip.
            newStruct.timestamp = new System.DateTime((Int64)json["timestamp"]);
            // The List constructor enumerates the projection at once, so every record is decoded
            // before Decode returns.
            newStruct.records = new System.Collections.Generic.List< Com.Jalsarix.Idl.sensors.Logger_2_2_7.Record>(json["records"].AsJsonArray.Select(_value => Com.Jalsarix.Idl.sensors.Logger_2_2_7.Record.Decode((LightJson.JsonObject)_value, agent)));
            return newStruct;
        }

        #endregion ICloneable members

    }

    /// <summary>
    /// Enum DeviceType.
    /// </summary>
    public enum DeviceType
    {
        /// <summary>
        /// These numbers are what Device writes to JSON, so changing or reusing one alters how
        /// existing messages are read.
        /// </summary>
        INLET = 0,
        INLET_POLE = 1,
        OCP = 2,
        OCP_POLE = 3,
        OUTLET = 4,
        OUTLET_POLE = 5,
        WIRE = 6,
        WIRE_POLE = 7,
        TRANSFER_SWITCH = 8,
        TRANSFER_SWITCH_POLE = 9,
        EXTERNAL_SENSOR = 10,
        POWER_METER = 11,
        POWER_METER_POLE = 12,
        PANEL_CIRCUIT = 13,
        PANEL_CIRCUIT_POLE = 14,
        PDU = 15,
        OUTLET_GROUP = 16,
    }

    /// <summary>
    /// Enum PowerLine.
    /// </summary>
    public enum PowerLine
    {
        /// <summary>
        /// As with DeviceType, these values are sent as integers, and L1 being 0 makes it the value
        /// of a default PowerLine.
        /// </summary>
        L1 = 0,
        L2 = 1,
        L3 = 2,
        NEUTRAL = 3,
        EARTH = 4,
    }

    /// <summary>
    /// AssetStripsMessage.
    /// </summary>
    public class AssetStripsMessage
        : ICloneable
    {
        /// <summary>
        /// Starts as an empty list, so a new message encodes "assetStrips" as an empty array.
        /// </summary>
        public System.Collections.Generic.IEnumerable< AssetStripInfo> assetStrips = new System.Collections.Generic.List< AssetStripInfo>();

        #region ICloneable members

        public AssetStripsMessage()
        {}

        public Object Clone()
        {
            AssetStripsMessage copy = new AssetStripsMessage();
            copy.assetStrips = this.assetStrips;
            return copy;
        }

        //encoding function for struct
        public LightJson.JsonObject Encode()
        {
            JsonObject json = new JsonObject();
            json["assetStrips"] = new LightJson.JsonArray(assetStrips.Select(_value => (LightJson.JsonValue)_value.Encode()));

            return json;
        }

        //static decode function for struct
        public static AssetStripsMessage Decode(
            LightJson.JsonObject json,
            Com.Jalsarix.JsonRpc.Agent agent)
        {
            AssetStripsMessage newStruct = new AssetStripsMessage();
            // Each array element is cast to a JsonObject and decoded as an AssetStripInfo, all
            // before Decode returns, because the List constructor enumerates the projection.
            newStruct.assetStrips = new System.Collections.Generic.List< AssetStripInfo>(json["assetStrips"].AsJsonArray.Select(_value => AssetStripInfo.Decode((LightJson.JsonObject)_value, agent)));
            return newStruct;
        }

        #endregion ICloneable members

    }
}
#pragma warning restore 0108
