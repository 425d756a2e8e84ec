/*
 * A JSON object: string keys mapped to JSON values; a missing key reads as JsonValue.Null.
 */
using System.Collections;
using System.Collections.Generic;
using LightJson.Serialization;

namespace LightJson
{
    /// <summary>
    /// Keys live in a Dictionary with the default string comparer, so keys match by exact ordinal
    /// equality, and enumeration order is not guaranteed to follow insertion or text order.
    /// </summary>
    public class JsonObject : IEnumerable<KeyValuePair<string, JsonValue>>
    {
        private readonly Dictionary<string, JsonValue> properties = new Dictionary<string, JsonValue>();

        public JsonObject()
        {
        }

        /// <summary>
        /// Duplicate keys in the source don't throw here: each assignment overwrites, so the last
        /// value for a key wins.
        /// </summary>
        public JsonObject(IEnumerable<KeyValuePair<string, JsonValue>> items)
        {
            foreach (var item in items)
                properties[item.Key] = item.Value;
        }

        public int Count
        {
            get { return properties.Count; }
        }

        public JsonValue this[string key]
        {
            get
            {
                JsonValue value;
                // Reading never throws on an absent key; it returns JsonValue.Null, which the cast
                // operators turn into 0, false or null, so an absent field and an explicit null
                // read the same.
                return properties.TryGetValue(key, out value) ? value : JsonValue.Null;
            }
            set { properties[key] = value; }
        }

        /// <summary>
        /// Unlike the indexer setter, this throws ArgumentException if the key is already present;
        /// it returns this for chaining.
        /// </summary>
        public JsonObject Add(string key, JsonValue value)
        {
            properties.Add(key, value);
            return this;
        }

        public bool ContainsKey(string key)
        {
            return properties.ContainsKey(key);
        }

        public IEnumerator<KeyValuePair<string, JsonValue>> GetEnumerator()
        {
            return properties.GetEnumerator();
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
