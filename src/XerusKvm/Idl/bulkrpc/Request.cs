/*
 * Carries a rid and a json string; Clone copies both fields into a new Request, Encode writes them
 * under the keys "rid" and "json", and Decode reads those same keys back with string casts.
 */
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
        return new Request {
            rid = rid,
            json = json
        };
    }

    public LightJson.JsonObject Encode() {
        return new LightJson.JsonObject{
            {"rid", rid}, {"json", json}
        };
    }

    public static Request Decode(LightJson.JsonObject json, Agent agent) {
        return new Request {
            rid = (string)json["rid"],
            json = (string)json["json"]
        };
    }
}
}
