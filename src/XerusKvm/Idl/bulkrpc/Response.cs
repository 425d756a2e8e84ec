using System;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
namespace Com.Jalsarix.XerusKvm.Idl.bulkrpc {
public class Response : ICloneable {

    public string json = "";
    public int statcode = 0;

    public Response() {
    }

    public Object Clone() {
        var _result = new Response {
            json = json,
            statcode = statcode
        };
        return _result;
    }

    public LightJson.JsonObject Encode() {
        var _json = new LightJson.JsonObject{
            {"json", json}, {"statcode", (double)statcode}
        };
        return _json;
    }

    public static Response Decode(LightJson.JsonObject json, Agent agent) {
        var value = new Response {
            json = (string)json["json"],
            statcode = (int)json["statcode"]
        };
        return value;
    }
}
}
