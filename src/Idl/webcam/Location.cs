/*
 * Holds a named location whose x, y and z coordinates are kept as strings, and converts it to and
 * from a LightJson object under the keys name, x, y and z. Clone copies each field into a new
 * instance; all four fields are immutable strings, so the copy shares nothing that can change.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;
using LightJson.Serialization;

namespace Com.Jalsarix.Idl.webcam {
    /// <summary>
    /// A location
    /// </summary>
    public class Location : System.ICloneable {
        /// <summary>
        /// name of the location
        /// </summary>
        public string name = "";
        /// <summary>
        /// Coordinates are kept as text, not numbers, so Encode writes them as JSON strings and
        /// Decode reads them back with string casts.
        /// </summary>
        public string x = "";
        public string y = "";
        public string z = "";

        #region ICloneable Members
    
        public object Clone() {
            Location clone = new Location();
            clone.name = this.name;
            clone.x = this.x;
            clone.y = this.y;
            clone.z = this.z;
            return clone;
        }
        #endregion

        #region JSON Encoder/Decoder

        /// <summary>
        /// Encode to JSON.
        /// </summary>
        public JsonObject Encode()
        {
            // These keys match the ones Decode reads, so Encode followed by Decode gives back the
            // same four field values.
            JsonObject json = new JsonObject();
            json["name"] = this.name;
            json["x"] = this.x;
            json["y"] = this.y;
            json["z"] = this.z;
            return json;
        }

        /// <summary>
        /// Decode from JSON.
        /// </summary>
        public static Location Decode(JsonObject json, Agent agent)
        {
            Location decodedObj = new Location();
            decodedObj.name = (string) json["name"];
            decodedObj.x = (string) json["x"];
            decodedObj.y = (string) json["y"];
            decodedObj.z = (string) json["z"];
            return decodedObj;
        }
        #endregion
    }
}
