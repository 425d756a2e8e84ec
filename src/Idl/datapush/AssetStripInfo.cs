/*
 * Describes one asset strip by its info, device info, settings and a list of tags, and maps it to
 * and from a JSON object with the keys "stripInfo", "deviceInfo", "settings" and "tags". It is the
 * element type of the "assetStrips" array in AssetStripsMessage, so that message's encoding and
 * decoding pass through here once per strip. The members encode and decode themselves, and the
 * tags become a JSON array of their encodings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LightJson;
using Com.Jalsarix.JsonRpc;

#pragma warning disable 0108 // name hiding
namespace Com.Jalsarix.Idl.datapush
{
    public class AssetStripInfo
        : ICloneable
    {
        public Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.StripInfo stripInfo = new Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.StripInfo();
        public Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.DeviceInfo deviceInfo = new Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.DeviceInfo();
        public Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.StripSettings settings = new Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.StripSettings();
        /// <summary>
        /// Starts as an empty List, so a new value encodes "tags" as an empty array.
        /// </summary>
        public System.Collections.Generic.IEnumerable< Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.TagInfo> tags = new System.Collections.Generic.List< Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.TagInfo>();

        #region ICloneable members

        public AssetStripInfo()
        {}

        public Object Clone()
        {
            AssetStripInfo copy = new AssetStripInfo();
            copy.stripInfo = this.stripInfo;
            copy.deviceInfo = this.deviceInfo;
            copy.settings = this.settings;
            // The clone refers to the same tag sequence object as the original, not to a copy of
            // it.
            copy.tags = this.tags;
            return copy;
        }

        //encoding function for struct
        public LightJson.JsonObject Encode()
        {
            JsonObject json = new JsonObject();
            json["stripInfo"] = stripInfo.Encode();
            json["deviceInfo"] = deviceInfo.Encode();
            json["settings"] = settings.Encode();
            json["tags"] = new LightJson.JsonArray(tags.Select(_value => (LightJson.JsonValue)_value.Encode()));

            return json;
        }

        //static decode function for struct
        public static AssetStripInfo Decode(
            LightJson.JsonObject json,
            Com.Jalsarix.JsonRpc.Agent agent)
        {
            AssetStripInfo newStruct = new AssetStripInfo();
            newStruct.stripInfo = Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.StripInfo.Decode((LightJson.JsonObject)json["stripInfo"], agent);
            newStruct.deviceInfo = Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.DeviceInfo.Decode((LightJson.JsonObject)json["deviceInfo"], agent);
            newStruct.settings = Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.StripSettings.Decode((LightJson.JsonObject)json["settings"], agent);
            // Wrapping the projection in a new List runs every TagInfo.Decode here, inside Decode,
            // rather than later when tags is first enumerated.
            newStruct.tags = new System.Collections.Generic.List< Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.TagInfo>(json["tags"].AsJsonArray.Select(_value => Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.TagInfo.Decode((LightJson.JsonObject)_value, agent)));
            return newStruct;
        }

        #endregion ICloneable members

    }
}
#pragma warning restore 0108
