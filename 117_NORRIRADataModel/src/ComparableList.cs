/*
 * A List that sorts against other lists by length first and then element by element. Equality is
 * defined as a comparison of zero.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.DataModel
{
    [Serializable]
    public class ComparableList<TValue> : List<TValue>, IComparable<ComparableList<TValue>> where TValue : IComparable<TValue>
    {
        public int CompareTo(ComparableList<TValue> other)
        {
            return CompareTo((IList<TValue>)other);
        }

        public ComparableList()
        {
        }

        public ComparableList(IEnumerable<TValue> collection) : base(collection)
        {
        }

        public ComparableList(int capacity) : base(capacity)
        {
        }

        /// <summary>
        /// Any list sorts after null. A shorter list sorts first regardless of contents: [9] before
        /// [1, 2]. Lists of equal length are decided by the first unequal pair: [1, 2] against [1,
        /// 3] gives the sign of 2.CompareTo(3), which is negative.
        /// </summary>
        public int CompareTo(IList<TValue> other)
        {
            if (!ReferenceEquals(other, null))
            {
                if (ReferenceEquals(this, other))
                    return 0;
                if (Count != other.Count)
                    return Count.CompareTo(other.Count);

                for (var index = 0; index < Count; ++index)
                {
                    var item = this[index];
                    var comparisonResult = item.CompareTo(other[index]);

                    if (comparisonResult != 0)
                        return comparisonResult;
                }

                return 0;
            }
            return 1;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as ComparableList<TValue>);
        }

        public bool Equals(ComparableList<TValue> obj)
        {
            if (obj == null)
                return false;

            return CompareTo(obj) == 0;
        }

        public override int GetHashCode()
        {
            // XOR of element hashes ignores order. Lists that compare equal hold equal elements in
            // the same positions, so they always get the same hash.
            var hash = 0;

            foreach (var value in this)
                hash ^= value.GetHashCode();

            return hash;
        }
    }
}
