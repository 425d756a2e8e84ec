/*
 * Represents a device event: its kind, a list of id strings, an asserted flag, a time and a list
 * of key-value context entries. Decode and Encode map these to JSON and turn the time into whole
 * seconds since the Unix epoch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Jalsarix.XerusKvm.JsonRpc;
using Com.Jalsarix.XerusKvm.Util;
using L = LightJson;
using D = System.Diagnostics;

namespace Com.Jalsarix.XerusKvm.Idl._event {

	public class Event : System.ICloneable {
		public enum Type : int {
			STATE = 0,
			TRIGGER = 1
		}

		public Event() { }
		public object Clone() {
			return new Event { type = type, id = id, asserted = asserted, timeStamp = timeStamp, context = context };
		}

		public static Event Decode(L.JsonObject json, Agent agent) {
			var value = new Event();
			value.type = (Type)(int)json["type"];
			value.id = new List<string>(from _value in json["id"].AsJsonArray select (string)_value);
			value.asserted = (bool)json["asserted"];
			// The wire value counts seconds from the Unix epoch, and adding the epoch ticks builds
			// a UTC time that is then shifted to local time; for example, 60 becomes one minute
			// past the epoch in UTC before the shift.
			value.timeStamp = new DateTime((long)json["timeStamp"] * TimeSpan.TicksPerSecond + new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).Ticks, DateTimeKind.Utc).ToLocalTime();
			value.context = new List<KeyValue>(from _value in json["context"].AsJsonArray select KeyValue.Decode((L.JsonObject)_value, agent));

			return value;
		}

		public L.JsonObject Encode() {
			var json = new L.JsonObject();
			json["type"] = (L.JsonValue)(int)type;
			json["id"] = (L.JsonValue)new L.JsonArray((from _value in id select (L.JsonValue)_value));
			json["asserted"] = (L.JsonValue)asserted;
			// Converting back to UTC first undoes the local shift, and the integer division drops
			// any fraction of a second, so 1.9 seconds past the epoch encodes as 1.
			json["timeStamp"] = (L.JsonValue)((timeStamp.ToUniversalTime().Ticks - new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).Ticks)/TimeSpan.TicksPerSecond);
			json["context"] = (L.JsonValue)new L.JsonArray((from _value in context select (L.JsonValue)_value.Encode()));

			return json;
		}

		public Type type = Type.STATE;
		public IEnumerable<string> id = new List<string>();
		public bool asserted = false;
		public DateTime timeStamp = new DateTime(0);
		public IEnumerable<KeyValue> context = new List<KeyValue>();
	}
}
