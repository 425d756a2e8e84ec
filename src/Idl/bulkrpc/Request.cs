using System;
using LightJson;
using Com.Jalsarix.JsonRpc;


namespace Com.Jalsarix.Idl.bulkrpc {
	public class Request : ICloneable {

		public string rid = "";  // string
		public string json = "";  // string = ""

		public Request()
		{
		}

		public object Clone()
		{
			object b = new Request() {  rid = this.rid,  json = this.json  } ; 
			return b;
		}

		public JsonObject Encode()
		{
			JsonObject t  = new JsonObject();
			t["rid"] = this.rid;   // string
			t["json"] = this.json;   // string
			return t;
		}

		public static Request Decode(JsonObject json, Agent agent)
		{
			Request t = new Request();
			t.rid = (string) json["rid"];   // string
			t.json = (string) json["json"];   // string = ""
			return t;
		}

	}
}
