/*
 * Groups a strip's info, its device info and its settings into one push value, and maps it to and
 * from a JSON object with the keys "stripInfo", "deviceInfo" and "settings". Each member encodes
 * and decodes itself; this type only places the results under those keys, and Decode hands the
 * agent on to each nested decoder.
 */
using System;
using LightJson;
using Com.Jalsarix.JsonRpc;

#pragma warning disable 0108 // name hiding
namespace Com.Jalsarix.Idl.datapush
{
    public class AssetStrip
        : ICloneable
    {
        /// <summary>
        /// All three members start as new default instances, so a freshly constructed value can be
        /// encoded without setting them first.
        /// </summary>
        public Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.StripInfo stripInfo = new Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.StripInfo();
        public Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.DeviceInfo deviceInfo = new Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.DeviceInfo();
        public Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.StripSettings settings = new Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.StripSettings();

        #region ICloneable members

        public AssetStrip()
        {}

        public Object Clone()
        {
            AssetStrip copy = new AssetStrip();
            // Field values are assigned as they are; no member's own Clone is called.
            copy.stripInfo = this.stripInfo;
            copy.deviceInfo = this.deviceInfo;
            copy.settings = this.settings;
            return copy;
        }

        //encoding function for struct
        public LightJson.JsonObject Encode()
        {
            JsonObject json = new JsonObject();
            json["stripInfo"] = stripInfo.Encode();
            json["deviceInfo"] = deviceInfo.Encode();
            json["settings"] = settings.Encode();

            return json;
        }

        //static decode function for struct
        public static AssetStrip Decode(
            LightJson.JsonObject json,
            Com.Jalsarix.JsonRpc.Agent agent)
        {
            AssetStrip newStruct = new AssetStrip();
            // Each key's value is cast straight to a JsonObject before the nested type decodes it.
            newStruct.stripInfo = Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.StripInfo.Decode((LightJson.JsonObject)json["stripInfo"], agent);
            newStruct.deviceInfo = Com.Jalsarix.Idl.assetmgrmodel.AssetStrip_2_0_5.DeviceInfo.Decode((LightJson.JsonObject)json["deviceInfo"], agent);
            newStruct.settings = Com.Jalsarix.Idl.assetmgrmodel.AssetStripConfig_1_0_1.StripSettings.Decode((LightJson.JsonObject)json["settings"], agent);
            return newStruct;
        }

        #endregion ICloneable members

    }
}
#pragma warning restore 0108
