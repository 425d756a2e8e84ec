/*
 * Holds a request as two strings, rid and json, and converts it to and from a LightJson object
 * whose keys match the field names.
 */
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
			object result = new Request() {  rid = this.rid,  json = this.json  } ; 
			return result;
		}

		public JsonObject Encode()
		{
			JsonObject result  = new JsonObject();
			result["rid"] = this.rid;   // string
			result["json"] = this.json;   // string
			return result;
		}

		/// <summary>
		/// The agent argument is not read; both keys are cast straight to string.
		/// </summary>
		public static Request Decode(JsonObject json, Agent agent)
		{
			Request result = new Request();
			result.rid = (string) json["rid"];   // string
			result.json = (string) json["json"];   // string = ""
			return result;
		}

	}
}
