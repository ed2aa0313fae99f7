using System;
using System.Collections.Generic;

namespace NORRIRA.Decoder.Framework
{
    /// <summary>
    /// A map where one key maps to multiple values...
    /// </summary>
    /// <typeparam name="TKey">Type of the key.</typeparam>
    /// <typeparam name="TValue">Type of the values.</typeparam>
    public class MultipleValueMap<TKey, TValue>
    {
        Dictionary<TKey, List<TValue>> m_values;

        /// <summary>
        /// Initializes a new MultipleValueMap. It will be empty.
        /// </summary>
        public MultipleValueMap()
        {
            m_values = new Dictionary<TKey, List<TValue>>();
        }

        /// <summary>
        /// Adds a value to a specified key.
        /// </summary>
        /// <param name="key">They key to which the value will be added.</param>
        /// <param name="value">The value to be added.</param>
        public void Add(TKey key, TValue value)
        {
            if (!m_values.ContainsKey(key))
                m_values.Add(key, new List<TValue>());
            m_values[key].Add(value);
        }

        /// <summary>
        /// Appends all key->value pairs from another MultipleValueMap
        /// to this one.
        /// </summary>
        /// <param name="other">Map from which values will be appended.</param>
        public void Append(MultipleValueMap<TKey, TValue> other)
        {
            foreach (TKey key in other.m_values.Keys)
            {
                foreach (TValue value in other.m_values[key])
                {
                    this.Add(key, value);
                }
            }
        }

        /// <summary>
        /// Determines how many keys are currently used.
        /// </summary>
        public Int32 Count { get { return m_values.Count; } }

        /// <summary>
        /// Determines of the specified key is currently used.
        /// </summary>
        /// <param name="key">Key which should be tested for usage.</param>
        /// <returns>Returns true if the specified key is used, otherwise false.</returns>
        public Boolean ContainsKey(TKey key)
        {
            return m_values.ContainsKey(key);
        }

        /// <summary>
        /// Obtains all values from a specified key.
        /// </summary>
        /// <param name="key">Key from which the values should be gathered.</param>
        /// <param name="values">Values of the specified key.</param>
        /// <returns>Returns true on success or false on failure.</returns>
        public Boolean TryGetValue(TKey key, out List<TValue> values)
        {
            return m_values.TryGetValue(key, out values);
        }

        public void Clear()
        {
            m_values.Clear();
        }
    }
}
