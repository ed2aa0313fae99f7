namespace NORRIRA.Core.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections;

    /// <summary>
    /// Dictionary Extension methods
    /// </summary>
    public static class DictionaryExtensions
    {
        /// <summary>
        /// Converts a given dictionary into a ReadOnlyDictionary.
        /// </summary>
        /// <typeparam name="TKey">Generic Type represented in the dictionary</typeparam>
        /// <typeparam name="TValue">Generic Type represented in the dictionary</typeparam>
        /// <param name="dictionary">IDictionary reference</param>
        /// <returns>ReadOnly Dictionary</returns>
        public static ReadOnlyDictionary<TKey, TValue> AsReadOnly<TKey, TValue>(this IDictionary<TKey, TValue> dictionary)
        {
            return new ReadOnlyDictionary<TKey, TValue>(dictionary);
        }
    }
}
