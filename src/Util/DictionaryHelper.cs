/*
 * Copies key-value pairs into a new dictionary, and a repeated key overwrites the earlier value
 * instead of throwing.
 */
using System.Collections.Generic;

namespace Com.Jalsarix.Util
{
    public static class DictionaryHelper
    {
        public static Dictionary<K, V> Create<K, V>(IEnumerable<KeyValuePair<K, V>> entries)
        {
            Dictionary<K, V> result = new Dictionary<K, V>();
            foreach (KeyValuePair<K, V> entry in entries)
                result[entry.Key] = entry.Value;
            return result;
        }
    }
}
