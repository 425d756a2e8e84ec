/*
 * Value object holding a numeric code and an error text, which it converts to and from a
 * JsonObject under the keys "code" and "errtext".
 */
using System;
using LightJson;
using Com.Jalsarix.Util;
using Com.Jalsarix.JsonRpc;

namespace Com.Jalsarix.Idl.test {
    public class Result : ICloneable {
        public int code = 0;
    
        public string errtext = "";
    
        public Result() {}
    
    
        public Object Clone() {
            Result result = new Result();
            
            result.code = this.code;
            result.errtext = this.errtext;
    
            return result;
        }
        
        public JsonObject Encode() {
            JsonObject json = new JsonObject();
            // The code is written as a double and Decode casts it back to int; a double holds
            // every int exactly, so the round trip keeps the value.
            json["code"] = (double)code;
            json["errtext"] = errtext;
            return json;
        }
        
        public static Result Decode(JsonObject json, Agent agent) {
            Result val = new Result();
            val.code = (int)json["code"];
            val.errtext = (string)json["errtext"];
            return val;
        }
    
    }
}
