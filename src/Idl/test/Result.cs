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
            Result o = new Result();
            
            o.code = this.code;
            o.errtext = this.errtext;
    
            return o;
        }
        
        public JsonObject Encode() {
            JsonObject json = new JsonObject();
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
