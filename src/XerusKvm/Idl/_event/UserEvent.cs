/*
 * Defines a copyable key/value pair that converts to and from LightJson objects, and a user event
 * that records the acting user's name and IP address. The event is registered under a versioned
 * type name whose parent is the base event's type info.
 */
using System;
using System.Collections.Concurrent;
using Com.Jalsarix.XerusKvm.JsonRpc;
using LightJson;

namespace Com.Jalsarix.XerusKvm.Idl
{
    namespace _event
    {
        public class KeyValue : ICloneable
        {
            public string key = "";
            public string value = "";

            public KeyValue()
            {
            }

            /// <summary>
            /// Builds a fresh instance and copies both strings into it, so reassigning a field on
            /// the clone leaves the source unchanged.
            /// </summary>
            public object Clone()
            {
                KeyValue clone = new KeyValue();

                clone.key = this.key;
                clone.value = this.value;

                return clone;
            }

            public JsonObject Encode()
            {
                return new JsonObject()
                    .Add("key", this.key)
                    .Add("value", this.value);
            }

            /// <summary>
            /// Reads the same "key" and "value" members that Encode writes, so an encoded pair
            /// decodes back to equal strings.
            /// </summary>
            public static KeyValue Decode(JsonObject json, Agent agent)
            {
                KeyValue value = new KeyValue();

                value.key = (string)json["key"];
                value.value = (string)json["value"];
                return value;
            }
        }
        public class UserEvent : idl.Event
        {
            /// <summary>
            /// Links this event's versioned type name to the base event's type info as its parent.
            /// </summary>
            public static readonly TypeInfo typeInfo =
                new TypeInfo("event.UserEvent:1.0.0", idl.Event.typeInfo);

            public string actUserName = "";
            public string actIpAddr = "";

            public UserEvent()
            {
            }
        }
    }
}
