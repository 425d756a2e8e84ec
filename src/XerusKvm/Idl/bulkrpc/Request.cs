using System;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
namespace Com.Jalsarix.XerusKvm.Idl.bulkrpc {
public class Request : ICloneable {

    public string rid = "";
    public string json = "";

    public Request() {
    }

    public Object Clone() {
        var _result = new Request {
            rid = rid,
            json = json
        };
        return _result;
    }

    public LightJson.JsonObject Encode() {
        var _json = new LightJson.JsonObject{
            {"rid", rid}, {"json", json}
        };
        return _json;
    }

    public static Request Decode(LightJson.JsonObject json, Agent agent) {
        var value = new Request {
            rid = (string)json["rid"],
            json = (string)json["json"]
        };
        return value;
    }
}
}
