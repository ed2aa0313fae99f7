/*
 * Compares two dictionaries by content rather than by reference. They are equal when they are the
 * same instance, or when both are non-null, have the same count and every key of the first is
 * found in the second with an equal value. The two methods do the same thing, one for mutable
 * dictionaries and one for read-only ones.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility
{
    public static class DictionaryComparer
    {
        public static bool DictionaryEqual<TKey, TValue>(this IDictionary<TKey, TValue> first, IDictionary<TKey, TValue> second)
        {
            if (ReferenceEquals(first, second))
                return true;
            if (first == null || second == null)
                return false;
            // Equal counts let a one-way lookup do the job: if the sizes match and each key of
            // first is found in second, then second has no extra keys.
            if (first.Count != second.Count)
                return false;

            // Uses TValue's own Equals, so reference types that don't override it match only when
            // both values are the same instance.
            var comparer = EqualityComparer<TValue>.Default;
            foreach (var pair in first)
            {
                TValue secondValue;
                if (!second.TryGetValue(pair.Key, out secondValue))
                    return false;
                if (!comparer.Equals(pair.Value, secondValue))
                    return false;
            }
            return true;
        }

        public static bool ReadOnlyDictionaryEqual<TKey, TValue>(this IReadOnlyDictionary<TKey, TValue> first, IReadOnlyDictionary<TKey, TValue> second)
        {
            if (ReferenceEquals(first, second))
                return true;
            if (first == null || second == null)
                return false;
            if (first.Count != second.Count)
                return false;

            var comparer = EqualityComparer<TValue>.Default;
            foreach (var pair in first)
            {
                TValue secondValue;
                if (!second.TryGetValue(pair.Key, out secondValue))
                    return false;
                if (!comparer.Equals(pair.Value, secondValue))
                    return false;
            }
            return true;
        }
    }
}
