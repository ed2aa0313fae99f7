/*
 * Keeps the first element for each key, in source order, and drops later ones with the same key.
 */
namespace NORRIRA.Core.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class EnumerableExtensions
    {
        public static IEnumerable<TSource> DistinctBy<TSource, TKey>(
            this IEnumerable<TSource> source,
            Func<TSource, TKey> keySelector)
        {
            var keys = new HashSet<TKey>();
            // keys is captured by the lazy query, so a second enumeration finds every key already
            // present and yields nothing.
            return source.Where(element => keys.Add(keySelector(element)));
        }
    }
}
