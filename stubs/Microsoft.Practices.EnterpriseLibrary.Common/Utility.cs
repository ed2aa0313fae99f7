// Part of the stand-in for Microsoft.Practices.EnterpriseLibrary.Common (not served): the enumerable helper of its
// Utility namespace that the callers use, doing the real work.
using System;
using System.Collections.Generic;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Utility
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Runs <paramref name="action"/> on each item, in order.
        /// </summary>
        public static void ForEach<T>(this IEnumerable<T> sequence, Action<T> action)
        {
            if (sequence == null) throw new ArgumentNullException("sequence");
            if (action == null) throw new ArgumentNullException("action");

            foreach (T item in sequence)
            {
                action(item);
            }
        }
    }
}
