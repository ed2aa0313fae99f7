using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Static class that provides utilities to compare lists.
    /// </summary>
    public static class ListComparer
    {
        /// <summary>
        /// Compares the enumerables.
        /// Does element wise comparison.
        /// </summary>
        /// <param name="source1">The source1.</param>
        /// <param name="source2">The source2.</param>
        public static int CompareEnumerables<T>(IEnumerable<T> source1, IEnumerable<T> source2)
            where T : IComparable<T>
        {
            if (object.ReferenceEquals(source1, source2))
            {
                return 0;
            }

            if (source1 == null)
            {
                return -1;
            }

            if (source2 == null)
            {
                return 1;
            }

            using (IEnumerator<T> iterator1 = source1.GetEnumerator())
            using (IEnumerator<T> iterator2 = source2.GetEnumerator())
            {
                while (true)
                {
                    bool moved1 = iterator1.MoveNext();
                    bool moved2 = iterator2.MoveNext();

                    if (!moved1 && !moved2)
                    {
                        // We've reached the end of both lists. All is well.
                        return 0;
                    }
                    else if (!moved1)
                    {
                        // Only first has reached the end.
                        return -1;
                    }
                    else if (!moved2)
                    {
                        // Only second has reached the end.
                        return 1;
                    }

                    int comparison = iterator1.Current.CompareTo(iterator2.Current);
                    if (comparison == 0)
                    {
                        // We can't determine anything yet so check the next pair of items.
                        continue;
                    }

                    // We found a difference.
                    return comparison;
                }
            }
        }

        /// <summary>
        /// Compares the enumerables of enums like IEnumerable&lt;GsmTimeSlotType&gt;.
        /// Does element wise comparison.
        /// </summary>
        /// <param name="source1">The source1.</param>
        /// <param name="source2">The source2.</param>
        public static int CompareEnumerablesOfEnums<T>(IEnumerable<T> source1, IEnumerable<T> source2)
            where T : struct
        {
            if (object.ReferenceEquals(source1, source2))
            {
                return 0;
            }

            if (source1 == null)
            {
                return -1;
            }

            if (source2 == null)
            {
                return 1;
            }

            using (IEnumerator<T> iterator1 = source1.GetEnumerator())
            using (IEnumerator<T> iterator2 = source2.GetEnumerator())
            {
                while (true)
                {
                    bool moved1 = iterator1.MoveNext();
                    bool moved2 = iterator2.MoveNext();

                    if (!moved1 && !moved2)
                    {
                        // We've reached the end of both lists. All is well.
                        return 0;
                    }
                    else if (!moved1)
                    {
                        // Only first has reached the end.
                        return -1;
                    }
                    else if (!moved2)
                    {
                        // Only second has reached the end.
                        return 1;
                    }

                    int comparison
                        = Comparer<T>.Default.Compare(iterator1.Current, iterator2.Current);
                    if (comparison == 0)
                    {
                        // We can't determine anything yet so check the next pair of items.
                        continue;
                    }

                    // We found a difference.
                    return comparison;
                }
            }
        }

        /// <summary>
        /// Compares the enumerable of nullable value types with T being a struct.
        /// Does element wise comparison.
        /// </summary>
        /// <param name="source1">The source1.</param>
        /// <param name="source2">The source2.</param>
        public static int CompareEnumerablesOfNullableValueTypes<T>(IEnumerable<T?> source1, IEnumerable<T?> source2)
            where T : struct
        {
            if (object.ReferenceEquals(source1, source2))
            {
                return 0;
            }

            if (source1 == null)
            {
                return -1;
            }

            if (source2 == null)
            {
                return 1;
            }

            using (IEnumerator<T?> iterator1 = source1.GetEnumerator())
            using (IEnumerator<T?> iterator2 = source2.GetEnumerator())
            {
                while (true)
                {
                    bool moved1 = iterator1.MoveNext();
                    bool moved2 = iterator2.MoveNext();

                    if (!moved1 && !moved2)
                    {
                        // We've reached the end of both lists. All is well.
                        return 0;
                    }
                    else if (!moved1)
                    {
                        // Only first has reached the end.
                        return -1;
                    }
                    else if (!moved2)
                    {
                        // Only second has reached the end.
                        return 1;
                    }

                    int comparison = 0;
                    if ((iterator1.Current != null) && (iterator2.Current != null))
                    {
                        comparison = Comparer<T>.Default.Compare(iterator1.Current.Value, iterator2.Current.Value);
                    }
                    else if (iterator2.Current != null)
                    {
                        comparison = -1;
                    }
                    else if (iterator1.Current != null)
                    {
                        comparison = 1;
                    }

                    if (comparison == 0)
                    {
                        // We can't determine anything yet so check the next pair of items.
                        continue;
                    }

                    // We found a difference.
                    return comparison;
                }
            }
        }

        /// <summary>
        /// Compare TX3Node -&gt; List of TX2Nodes.
        /// </summary>
        /// <param name="a">The a.</param>
        /// <param name="b">The b.</param>
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Consider a more meaningful name ...")]
        public static int ListStructCompareTo<T>(List<T> a, List<T> b)
            where T : struct, IComparable<T>
        {
            int result = a.Count.CompareTo(b.Count);
            int i = 0;

            while (result == 0)
            {
                if (i >= a.Count)
                {
                    break;
                }

                result = a[i].CompareTo(b[i++]);
            }

            return result;
        }

        /// <summary>
        /// Compares the specified a.
        /// </summary>
        /// <param name="a">The a.</param>
        /// <param name="b">The b.</param>
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Consider a more meaningful name ...")]
        public static int Compare<T>(List<T> a, List<T> b)
            where T : IComparable<T>
        {
            int result = a.Count.CompareTo(b.Count);
            int i = 0;

            while (result == 0)
            {
                if (i >= a.Count)
                {
                    break;
                }

                result = a[i].CompareTo(b[i++]);
            }

            return result;
        }

        /// <summary>
        /// Compares the specified a.
        /// </summary>
        /// <param name="a">The a.</param>
        /// <param name="b">The b.</param>
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Consider a more meaningful name ...")]
        public static int Compare<T>(Dictionary<T, List<T>> a, Dictionary<T, List<T>> b)
            where T : IComparable<T>
        {
            int result = a.Count.CompareTo(b.Count);
            if (result != 0)
            {
                return result;
            }

            using (IEnumerator<KeyValuePair<T, List<T>>> iterator1 = a.GetEnumerator())
            using (IEnumerator<KeyValuePair<T, List<T>>> iterator2 = b.GetEnumerator())
            {
                while (true)
                {
                    bool moved1 = iterator1.MoveNext();
                    bool moved2 = iterator2.MoveNext();

                    if (!moved1 && !moved2)
                    {
                        // We've reached the end of both dictionaries. All is well.
                        return 0;
                    }
                    else if (!moved1)
                    {
                        // Only first has reached the end.
                        return -1;
                    }
                    else if (!moved2)
                    {
                        // Only second has reached the end.
                        return 1;
                    }

                     // Compare the key.
                    result = iterator1.Current.Key.CompareTo(iterator2.Current.Key);
                    if (result != 0)
                    {
                        return result;
                    }

                    // Compare the content.
                    result = Compare(iterator1.Current.Value, iterator2.Current.Value);
                    if (result == 0)
                    {
                        // We can't determine anything yet so check the next set of items.
                        continue;
                    }

                    // We found a difference.
                    return result;
                }
            }
        }

        /// <summary>
        /// Compares the specified a.
        /// </summary>
        /// <param name="a">The a.</param>
        /// <param name="b">The b.</param>
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Consider a more meaningful name ...")]
        public static int ReadOnlyCollectionCompare<T>(ReadOnlyCollection<T> a, ReadOnlyCollection<T> b)
            where T : IComparable<T>
        {
            int result = a.Count.CompareTo(b.Count);
            int i = 0;

            while (result == 0)
            {
                if (i >= a.Count)
                {
                    break;
                }

                result = a[i].CompareTo(b[i++]);
            }

            return result;
        }
    }
}
