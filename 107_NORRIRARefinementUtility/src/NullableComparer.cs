using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Collections.ObjectModel;

//// LiNT(367): Complexity. We want to keep one class for building a family of comparision, so this warning disabled
//// LiNT(530): Complexity.We want to keep one class for building a family of comparision, so this warning disabled

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// The Comparers have to be style compliant to match FXCop code bases
    /// </summary>
    public static class NullableComparer
    {
        /// <summary>
        /// Normalizes the inputs of ReadOnlyCollection
        /// Iterates the number of in a collection
        /// <remarks>Using B1.CompareTo(B2)</remarks>
        /// </summary>
        /// <typeparam name="T">Type of the value to be compared</typeparam>
        /// <param name="a">Left hand part of the operation</param>
        /// <param name="b">Right hand part of the operation</param>
        /// <returns>-1 (A before B), 0 (A==B), +1 (A after B), otherwise</returns>    
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Consider a more meaningful name ...")]
        public static int ReadOnlyCollectionCompareTo<T>(ReadOnlyCollection<Nullable<T>> a, ReadOnlyCollection<Nullable<T>> b) 
            where T : struct, IComparable<T>
        {
            int compareResult = a.Count.CompareTo(b.Count);
            if (compareResult != 0)
            {
                return compareResult;
            }

            for (int UpperBoundary = 0; UpperBoundary < a.Count; UpperBoundary++)
            {
                compareResult = NullableComparer.CompareTo(a[UpperBoundary], b[UpperBoundary]);
                if (compareResult != 0)
                {
                    break;
                }
            }
            return compareResult;
        }

        /// <summary>
        /// Normalizes the inputs of List
        /// Iterates the number of in a collection
        /// <remarks>Using B1.CompareTo(B2)</remarks>
        /// </summary>
        /// <typeparam name="T">Type of the value to be compared</typeparam>
        /// <param name="a">Left hand part of the operation</param>
        /// <param name="b">Right hand part of the operation</param>
        /// <returns>-1 (A before B), 0 (A==B), +1 (A after B), otherwise</returns>    
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Consider a more meaningful name ...")]
        public static int ListCompareTo<T>(List<Nullable<T>> a, List<Nullable<T>> b) 
            where T : struct, IComparable<T>
        {
            int compareResult = a.Count.CompareTo(b.Count);
            int UpperBoundary = 0;
            if (compareResult != 0)
            {
                return compareResult;
            }

            while ((UpperBoundary < a.Count) && (compareResult == 0))
            {
                compareResult = NullableComparer.CompareTo(a[UpperBoundary], b[UpperBoundary]);
                UpperBoundary++;
            }
            return compareResult;
        }

        /// <summary>
        /// Normalizes the inputs of Enumerable
        /// Iterates the number of times in the sequence
        /// </summary>
        /// <typeparam name="T">Type of the value to be compared</typeparam>
        /// <param name="source1">Left hand part of the operation</param>
        /// <param name="source2">Right hand part of the operation</param>
        /// <returns>-1 (A before B), 0 (A==B), +1 (A after B), otherwise</returns>
        public static int CompareEnumerables<T>(IEnumerable<Nullable<T>> source1, IEnumerable<Nullable<T>> source2) 
            where T : struct, IComparable<T>
        {
            // two nulls or two references to same object # quick return as equal
            if (object.ReferenceEquals(source1, source2))
            {
                return 0;
            }

            // Null is smaller than any other (ordering is arbitrary but consistent)
            if (source1 == null)
            {
                return -1;
            }

            // Null is smaller than any other (ordering is arbitrary but consistent)
            if (source2 == null)
            {
                return 1;
            }

            using (IEnumerator<Nullable<T>> e1 = source1.GetEnumerator())
            {
                using (IEnumerator<Nullable<T>> e2 = source2.GetEnumerator())
                {
                    for (;;)
                    {
                        bool one = e1.MoveNext();
                        bool two = e2.MoveNext();

                        // At the end of both sequences at the same time
                        // => sequences have the same length and elements up to
                        // that point matched
                        if (!one && !two)
                        {
                            return 0;
                        }

                        // Second sequence is longer => first is smaller
                        if (!one)
                        {
                            return -1;
                        }

                        // First sequence is longer => first is greated
                        if (!two)
                        {
                           return 1;
                        }

                        int result = NullableComparer.CompareTo(e1.Current, e2.Current);
                        if (result != 0)
                        {
                            return result;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compares the values using IComparable
        /// </summary>
        /// <typeparam name="T">Type of the value to be compared</typeparam>
        /// <param name="a">Left hand part of the operation</param>
        /// <param name="b">Right hand part of the operation</param>
        /// <returns>-1 (A before B), 0 (A==B), +1 (A after B), otherwise</returns>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        [SuppressMessage("Microsoft.Naming", "CA1704", Justification = "Consider a more meaningful name ...")]
        public static int CompareTo<T>(Nullable<T> a, Nullable<T> b) 
            where T : struct, IComparable<T>
        {
            // a != null && b != null
            if ((a.HasValue) && (b.HasValue))
            {
                return a.Value.CompareTo(b.Value);
            }

            // a == null && b == null
            if ((!a.HasValue) && (!b.HasValue))
            {
                return 0;
            }

            return a.HasValue ? 1 : -1;
        }
    }  // class
}
