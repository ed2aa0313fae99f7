using System;
using System.Collections.Generic;

namespace NORRIRA.Transformation.Data.Utils
{
    /// <summary>
    /// Used for collecting overlaping ranges (for example: 100-150 + 151-160 + 150-170 ->  100-170).
    /// </summary>
    internal class RangeCollection
    {
        private readonly SortedDictionary<Tuple<uint, uint>, Tuple<uint, uint>> ranges;

        // Written for this build (the constructor stood nowhere): the ranges are keyed by the intersection comparer, so
        // a range finds the buffered range it overlaps or touches.
        public RangeCollection()
        {
            this.ranges = new SortedDictionary<Tuple<uint, uint>, Tuple<uint, uint>>(new RangeCollectionIntersectionComparer());
        }

        /// <summary>
        /// Adds a buffered range, merging it with a matching buffered range.
        /// </summary>
        /// <param name="range">Range to add.</param>
        public void Add(Tuple<uint, uint> range)
        {
            Tuple<uint, uint> between;
            if (this.ranges.TryGetValue(range, out between))
            {
                Tuple<uint, uint> extended;
                if (range.Item2 == between.Item1)
                {
                    extended = new Tuple<uint, uint>(range.Item1, between.Item2);
                }
                else
                {
                    extended = new Tuple<uint, uint>(between.Item1, range.Item2);
                }

                this.ranges.Remove(between);
                Add(extended);
            }
            else
            {
                this.ranges[range] = range;
            }
        }

        /// <summary>
        /// Finds and removes the buffered range holding the start of the query, if the query is a sub range of it.
        /// The part of the buffered range before the query start stays buffered.
        /// </summary>
        /// <param name="query">Range to match against first matching buffered range.</param>
        /// <param name="result">The range from the query start to the end of the buffered range.</param>
        /// <returns>True if found, else false.</returns>
        public bool TryRemoveBeginningWith(Tuple<uint, uint> query, out Tuple<uint, uint> result)
        {
            Tuple<uint, uint> buffered;

            if (this.ranges.TryGetValue(new Tuple<uint, uint>(query.Item1, query.Item1), out buffered)
                && IsSubRangeOf(query, buffered))
            {
                this.ranges.Remove(buffered);

                if (query.Item1 != buffered.Item1)
                {
                    Add(new Tuple<uint, uint>(buffered.Item1, query.Item1));
                }

                result = new Tuple<uint, uint>(query.Item1, buffered.Item2);
                return true;
            }

            result = null;
            return false;
        }

        private static bool IsSubRangeOf(Tuple<uint, uint> sub, Tuple<uint, uint> super)
        {
            var subInReverse = sub.Item1 > sub.Item2;
            var superInReverse = super.Item1 > super.Item2;

            if (subInReverse != superInReverse)
            {
                return false;
            }

            if (!superInReverse)
            {
                return sub.Item2 <= super.Item2;
            }

            return sub.Item1 >= super.Item1;
        }
    }
}
