/*
 * Holds an event as a type plus an optional source object proxy, and converts it to and from a
 * LightJson object keyed by "type" and "src", with the agent passed in for decoding.
 */
using System;

namespace Com.Jalsarix.Idl.tfw
{
    public class Event : ICloneable
    {
        public Com.Jalsarix.Idl.tfw.EventType type;
        public Com.Jalsarix.JsonRpc.ObjectProxy src;

        public Event()
        {
            type = new Com.Jalsarix.Idl.tfw.EventType();
            src = null;
        }

        /// <summary>
        /// Copies both field values as they are; neither type nor src is itself cloned or
        /// re-created.
        /// </summary>
        public object Clone()
        {
            Event _this = new Event();
            _this.type = this.type;
            _this.src = this.src;

            return _this;
        }

        public LightJson.JsonObject Encode()
        {
            LightJson.JsonObject _this = new LightJson.JsonObject();
            _this["type"] = type.Encode();
            // A missing source is written as JSON null rather than left out, so the "src" key is
            // always present in the encoded output.
            _this["src"] = (src != null) ? src.Encode() : LightJson.JsonValue.Null;
            
            return _this;
        }

        public static Event Decode(LightJson.JsonObject json, Com.Jalsarix.JsonRpc.Agent agent)
        {
            Event _this = new Event();
            // Both parts are decoded with the same agent, so the type and the source proxy are
            // built against it.
            _this.type = Com.Jalsarix.Idl.tfw.EventType.Decode( (LightJson.JsonObject) json["type"], agent);
            _this.src = Com.Jalsarix.JsonRpc.ObjectProxy.Decode((LightJson.JsonObject)json["src"], agent);

            return _this;
        }
    }
}
