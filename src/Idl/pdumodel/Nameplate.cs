/*
 * Holds a device nameplate as plain public string fields plus a nested Rating object, and turns it
 * into and back from LightJson objects keyed by the field names. Encode writes every field and
 * nests the rating's own object under "rating". Decode reads the same keys, so an Encode result
 * fed back to Decode rebuilds equal field values. Decode passes its agent argument on to
 * Rating.Decode. Clone copies the strings but keeps the same Rating instance.
 */
using System;
using Com.Jalsarix.JsonRpc;
using LightJson;

//# Import structs.

namespace Com
{
namespace Jalsarix
{
namespace Idl
{
namespace pdumodel
{
    public class Nameplate : ICloneable
    {

        //### Definition of data types
        public string manufacturer = "";
        public string model = "";
        public string partNumber = "";
        public string serialNumber = "";
        /// <summary>
        /// Starts as an empty Rating, so a fresh Nameplate can be encoded at once; Encode calls
        /// rating.Encode(), so this field must not be set to null before encoding.
        /// </summary>
        public Nameplate.Rating rating = new Nameplate.Rating();
        public string imageFileURL = "";

        //### Constructor
        public Nameplate()
        {
        }

        
        public Object Clone()
        {
            Nameplate clone = new Nameplate();
            clone.manufacturer = this.manufacturer;
            clone.model = this.model;
            clone.partNumber = this.partNumber;
            clone.serialNumber = this.serialNumber;
            // Only the reference is copied, so the clone and the original share one Rating:
            // changing clone.rating.voltage also changes this.rating.voltage; call rating.Clone()
            // to make them separate.
            clone.rating = this.rating;
            clone.imageFileURL = this.imageFileURL;
            return clone;
        }


        public LightJson.JsonObject Encode()
        {
            LightJson.JsonObject reply = new LightJson.JsonObject();
            reply["manufacturer"] = this.manufacturer;
            reply["model"] = this.model;
            reply["partNumber"] = this.partNumber;
            reply["serialNumber"] = this.serialNumber;
            reply["rating"] = this.rating.Encode(); // recurse into complex type rating
            reply["imageFileURL"] = this.imageFileURL;
            return reply;
        }

        /// <summary>
        /// Builds a new object and reads each key back in the same spelling Encode writes, so the
        /// two stay in step when a field is added or renamed.
        /// </summary>
        public static Nameplate Decode(LightJson.JsonObject json, Agent agent)
        {
            Nameplate obj = new Nameplate();
            obj.manufacturer = (string)json["manufacturer"];
            obj.model = (string)json["model"];
            obj.partNumber = (string)json["partNumber"];
            obj.serialNumber = (string)json["serialNumber"];
            // recurse into complex type rating
            obj.rating = Nameplate.Rating.Decode((LightJson.JsonObject)json["rating"], agent);
            obj.imageFileURL = (string)json["imageFileURL"];
            return obj;
        
        }
        /// <summary>
        /// Electrical rating values kept as text, so units stay in the strings, such as "230V",
        /// with no numeric parsing.
        /// </summary>
        public class Rating : ICloneable
        {

            //### Definition of data types
            public string voltage = "";
            public string current = "";
            public string frequency = "";
            public string power = "";

            //### Constructor
            public Rating()
            {
            }

            
            /// <summary>
            /// Copies all four strings into a new Rating, so changes to the copy's fields leave the
            /// original unchanged.
            /// </summary>
            public Object Clone()
            {
                Nameplate.Rating clone = new Nameplate.Rating();
                clone.voltage = this.voltage;
                clone.current = this.current;
                clone.frequency = this.frequency;
                clone.power = this.power;
                return clone;
            }


            public LightJson.JsonObject Encode()
            {
                LightJson.JsonObject reply = new LightJson.JsonObject();
                reply["voltage"] = this.voltage;
                reply["current"] = this.current;
                reply["frequency"] = this.frequency;
                reply["power"] = this.power;
                return reply;
            }

            public static Nameplate.Rating Decode(LightJson.JsonObject json, Agent agent)
            {
                Nameplate.Rating obj = new Nameplate.Rating();
                obj.voltage = (string)json["voltage"];
                obj.current = (string)json["current"];
                obj.frequency = (string)json["frequency"];
                obj.power = (string)json["power"];
                return obj;
            
            }
        }
    }
}
}
}
}
