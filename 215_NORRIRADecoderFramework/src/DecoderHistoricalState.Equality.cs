using System.Collections.Generic;

namespace NORRIRA.Decoder.Framework
{
    public partial class DecoderHistoricalState
    {
        /// <summary>
        /// Compares two maps: equal when both hold the same keys with equal values.
        /// </summary>
        /// <param name="lhs">The one map.</param>
        /// <param name="rhs">The other map.</param>
        /// <returns>True if the maps hold the same entries, otherwise false.</returns>
        private static bool ContainerEquals<TKey, TValue>(Dictionary<TKey, TValue> lhs, Dictionary<TKey, TValue> rhs)
        {
            if (ReferenceEquals(lhs, rhs))
            {
                return true;
            }

            if (lhs == null || rhs == null || lhs.Count != rhs.Count)
            {
                return false;
            }

            foreach (var pair in lhs)
            {
                TValue value;
                if (!rhs.TryGetValue(pair.Key, out value) || !EqualityComparer<TValue>.Default.Equals(pair.Value, value))
                {
                    return false;
                }
            }

            return true;
        }
    }
}
