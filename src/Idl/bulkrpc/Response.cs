using System;
using LightJson;
using Com.Jalsarix.JsonRpc;


namespace Com.Jalsarix.Idl.bulkrpc {
	public class Response : ICloneable {

		public string json = "";  // string = ""
		public int statcode = 0;  // int

		public Response()
		{
		}

		public object Clone()
		{
			object b = new Response() {  json = this.json,  statcode = this.statcode  } ; 
			return b;
		}

		public JsonObject Encode()
		{
			JsonObject t  = new JsonObject();
			t["json"] = this.json;   // string
			t["statcode"] = this.statcode;   // int
			return t;
		}

		public static Response Decode(JsonObject json, Agent agent)
		{
			Response t = new Response();
			t.json = (string) json["json"];   // string = ""
			t.statcode = (int) json["statcode"];   // int
			return t;
		}

	}
}
