/*
 * Holds a reply as a json string and an integer statcode, and converts it to and from a LightJson
 * object keyed by the same names.
 */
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
			object result = new Response() {  json = this.json,  statcode = this.statcode  } ; 
			return result;
		}

		public JsonObject Encode()
		{
			JsonObject result  = new JsonObject();
			result["json"] = this.json;   // string
			result["statcode"] = this.statcode;   // int
			return result;
		}

		/// <summary>
		/// The agent argument is not read; json is cast to string and statcode to int.
		/// </summary>
		public static Response Decode(JsonObject json, Agent agent)
		{
			Response result = new Response();
			result.json = (string) json["json"];   // string = ""
			result.statcode = (int) json["statcode"];   // int
			return result;
		}

	}
}
