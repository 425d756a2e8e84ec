/*
 * Forwards to the shared helper, so a repeated key likewise keeps the last value given.
 */
using System.Collections.Generic;

namespace Com.Jalsarix.XerusKvm.Util
{
    public static class DictionaryHelper
    {
        public static Dictionary<K, V> Create<K, V>(IEnumerable<KeyValuePair<K, V>> entries)
        {
            return Com.Jalsarix.Util.DictionaryHelper.Create(entries);
        }
    }
}
