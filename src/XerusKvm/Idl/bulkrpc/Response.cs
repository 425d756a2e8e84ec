/*
 * Holds a json string and an integer statcode; Clone copies both, and Encode and Decode map them
 * to and from JSON keys of the same names.
 */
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
        return new Response {
            json = json,
            statcode = statcode
        };
    }

    public LightJson.JsonObject Encode() {
        // statcode goes out as a JSON number through a double, so 3 is sent as 3.0, and Decode
        // casts it back to int.
        return new LightJson.JsonObject{
            {"json", json}, {"statcode", (double)statcode}
        };
    }

    public static Response Decode(LightJson.JsonObject json, Agent agent) {
        return new Response {
            json = (string)json["json"],
            statcode = (int)json["statcode"]
        };
    }
}
}
