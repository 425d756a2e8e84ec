/*
 * Value holder for a rating made of an integer current, a float current, and a minimum and maximum
 * voltage; Encode and Decode map it to and from a JsonObject under the same four keys.
 */
using System;
using LightJson;

namespace Com.Jalsarix.Idl.pdumodel {
    /**
     * Rating descriptions
     */
    
    public class Rating_2_0_0 : ICloneable
    {
        public int current = default(int);
        public float decimalCurrent = default(float);
        public int minVoltage = default(int);
        public int maxVoltage = default(int);
        
        public Rating_2_0_0()
        {
        }

        /// <summary>
        /// All four fields are value types, so the returned copy shares no state with this object.
        /// </summary>
        public object Clone()
        {
            Rating_2_0_0 result = this;
            result = new Rating_2_0_0();
            result.current = this.current;
            result.decimalCurrent = this.decimalCurrent;
            result.minVoltage = this.minVoltage;
            result.maxVoltage = this.maxVoltage;
            return result;
        }

        public LightJson.JsonObject Encode()
        {
            JsonObject json =  new JsonObject();
            json["current"] = this.current;
            json["decimalCurrent"] = this.decimalCurrent;
            json["minVoltage"] = this.minVoltage;
            json["maxVoltage"] = this.maxVoltage;
            return json;
        }

        /// <summary>
        /// Reads the four keys that Encode writes, so Decode(r.Encode(), agent) gives back the same
        /// values, for example current 16 and maxVoltage 250.
        /// </summary>
        public static Rating_2_0_0 Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Rating_2_0_0 val = new Rating_2_0_0();
            val.current = (int)json["current"];
            val.decimalCurrent = (float)json["decimalCurrent"];
            val.minVoltage = (int)json["minVoltage"];
            val.maxVoltage = (int)json["maxVoltage"];
            return val;
        }

    } // class Rating_2_0_0
   
} // namespace Com.Jalsarix.Idl.pdumodel
