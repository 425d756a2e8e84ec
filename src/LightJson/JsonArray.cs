/*
 * A JSON array: an ordered list of JSON values.
 */
using System.Collections;
using System.Collections.Generic;
using LightJson.Serialization;

namespace LightJson
{
    /// <summary>
    /// Wraps a List of JsonValue, so indexing, order and range errors follow that list; a bad index
    /// throws ArgumentOutOfRangeException.
    /// </summary>
    public class JsonArray : IEnumerable<JsonValue>
    {
        private readonly List<JsonValue> items = new List<JsonValue>();

        public JsonArray()
        {
        }

        /// <summary>
        /// Copies the elements in enumeration order, reading the source once; a null source throws
        /// from AddRange.
        /// </summary>
        public JsonArray(IEnumerable<JsonValue> values)
        {
            items.AddRange(values);
        }

        public int Count
        {
            get { return items.Count; }
        }

        public JsonValue this[int index]
        {
            get { return items[index]; }
            set { items[index] = value; }
        }

        /// <summary>
        /// Appends at the end and returns this same array so calls can be chained; JsonReader
        /// builds its arrays this way.
        /// </summary>
        public JsonArray Add(JsonValue value)
        {
            items.Add(value);
            return this;
        }

        public IEnumerator<JsonValue> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            return JsonWriter.Serialize(this);
        }
    }
}
