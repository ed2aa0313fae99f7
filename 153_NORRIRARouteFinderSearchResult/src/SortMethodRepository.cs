using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace NORRIRA.RouteFinder.SearchResult.Utility
{
    /// <summary>
    /// The ways to sort the result list, one per column header: a comparison of two items, applied in the chosen
    /// direction. Written from the result view, its only caller.
    /// </summary>
    public class SortMethodRepository<T>
    {
        private readonly Dictionary<string, Comparison<T>> sortMethods = new Dictionary<string, Comparison<T>>();

        public void RegisterSortMethod(string header, Comparison<T> comparison)
        {
            this.sortMethods[header] = comparison;
        }

        /// <summary>
        /// The comparer of the column's items in the given direction, or null (no sorting) for a column with none.
        /// </summary>
        public IComparer GetComparer(string header, ListSortDirection direction)
        {
            Comparison<T> comparison;
            if (header == null || !this.sortMethods.TryGetValue(header, out comparison))
            {
                return null;
            }

            return new Comparer(direction == ListSortDirection.Ascending ? comparison : (a, b) => comparison(b, a));
        }

        private sealed class Comparer : IComparer
        {
            private readonly Comparison<T> comparison;

            internal Comparer(Comparison<T> comparison)
            {
                this.comparison = comparison;
            }

            public int Compare(object x, object y)
            {
                return this.comparison((T)x, (T)y);
            }
        }
    }
}
