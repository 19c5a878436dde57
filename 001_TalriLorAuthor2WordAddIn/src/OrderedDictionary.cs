/*
 * Keeps insertion order by pairing a hash dictionary for lookup with a list of keys for
 * enumeration. Every change updates both, so they hold the same keys. Lookups go to the
 * dictionary, while Keys, Values and enumeration walk the list.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace TalriLor.Author2.WordAddIn
{
    /// <summary>
    /// A dictionary that enumerates its entries in the order they were added, so metadata is
    /// written back in the order it was read.
    /// </summary>
    public class OrderedDictionary<TKey, TValue> : IDictionary<TKey, TValue>
    {
        private readonly Dictionary<TKey, TValue> values = new Dictionary<TKey, TValue>();
        private readonly List<TKey> order = new List<TKey>();

        public TValue this[TKey key]
        {
            get { return values[key]; }
            set
            {
                // Overwriting an existing key keeps its original position; only a new key is
                // appended to order.
                if (!values.ContainsKey(key))
                {
                    order.Add(key);
                }
                values[key] = value;
            }
        }

        /// <summary>
        /// Keys and Values return new lists, so changes to them do not reach the dictionary.
        /// </summary>
        public ICollection<TKey> Keys { get { return order.ToList(); } }
        public ICollection<TValue> Values { get { return order.Select(k => values[k]).ToList(); } }
        public int Count { get { return order.Count; } }
        public bool IsReadOnly { get { return false; } }

        public void Add(TKey key, TValue value)
        {
            // Adding to values first means a duplicate key throws before order is touched, which
            // keeps the two collections in step.
            values.Add(key, value);
            order.Add(key);
        }

        public void Add(KeyValuePair<TKey, TValue> item)
        {
            Add(item.Key, item.Value);
        }

        public bool Remove(TKey key)
        {
            // The linear list removal only runs when the key was present in values.
            return values.Remove(key) && order.Remove(key);
        }

        public bool Remove(KeyValuePair<TKey, TValue> item)
        {
            return Contains(item) && Remove(item.Key);
        }

        public void Clear()
        {
            values.Clear();
            order.Clear();
        }

        public bool ContainsKey(TKey key) { return values.ContainsKey(key); }
        public bool Contains(KeyValuePair<TKey, TValue> item) { return ((ICollection<KeyValuePair<TKey, TValue>>)values).Contains(item); }
        public bool TryGetValue(TKey key, out TValue value) { return values.TryGetValue(key, out value); }

        /// <summary>
        /// Writes the entries in insertion order, one slot per entry starting at arrayIndex.
        /// </summary>
        public void CopyTo(KeyValuePair<TKey, TValue>[] array, int arrayIndex)
        {
            foreach (var pair in this)
            {
                array[arrayIndex++] = pair;
            }
        }

        public IEnumerator<KeyValuePair<TKey, TValue>> GetEnumerator()
        {
            return order.Select(k => new KeyValuePair<TKey, TValue>(k, values[k])).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
