/*
 * Carries a list of asset strip logger records as a push message and maps it to and from a JSON
 * object with a single "records" array. Encode asks each record for its own JSON, and Decode
 * builds each record from the matching array element and passes the agent along.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.JsonRpc;

#pragma warning disable 0108 // name hiding
namespace Com.Jalsarix.Idl.datapush
{
    public class AssetLogPushMessage
        : ICloneable
    {
        /// <summary>
        /// Typed as IEnumerable but starts as an empty List, so a freshly constructed message
        /// encodes "records" as an empty array.
        /// </summary>
        public System.Collections.Generic.IEnumerable< Com.Jalsarix.Idl.assetmgrmodel.AssetStripLogger_1_0_6.Record> records = new System.Collections.Generic.List< Com.Jalsarix.Idl.assetmgrmodel.AssetStripLogger_1_0_6.Record>();

        #region ICloneable members

        public AssetLogPushMessage()
        {}

        public Object Clone()
        {
            AssetLogPushMessage copy = new AssetLogPushMessage();
            // Only the reference is assigned, so the clone and the original share the same record
            // sequence object.
            copy.records = this.records;
            return copy;
        }

        //encoding function for struct
        public LightJson.JsonObject Encode()
        {
            JsonObject json = new JsonObject();
            json["records"] = new LightJson.JsonArray(records.Select(_value => (LightJson.JsonValue)_value.Encode()));

            return json;
        }

        //static decode function for struct
        public static AssetLogPushMessage Decode(
            LightJson.JsonObject json,
            Com.Jalsarix.JsonRpc.Agent agent)
        {
            AssetLogPushMessage newStruct = new AssetLogPushMessage();
            // The List constructor enumerates the projection at once, so every record is decoded
            // before Decode returns.
            newStruct.records = new System.Collections.Generic.List< Com.Jalsarix.Idl.assetmgrmodel.AssetStripLogger_1_0_6.Record>(json["records"].AsJsonArray.Select(_value => Com.Jalsarix.Idl.assetmgrmodel.AssetStripLogger_1_0_6.Record.Decode((LightJson.JsonObject)_value, agent)));
            return newStruct;
        }

        #endregion ICloneable members

    }
}
#pragma warning restore 0108
