/*
 * Keeps a deadline for each item and hands back, in one call, every item whose deadline lies
 * before a given moment. items maps each item to its deadline, and schedule groups items by
 * deadline in ascending order; Add and both Remove methods keep the two in step.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Transformation.Data.Utils
{

    public class TimeoutSupervisor<T>
    {
        private readonly Dictionary<T, DateTime> items = new Dictionary<T, DateTime>();
        private readonly SortedDictionary<DateTime, HashSet<T>> schedule = new SortedDictionary<DateTime, HashSet<T>>();

        public void Add(T item, DateTime time)
        {
            // Re-adding an item moves it to the new deadline instead of scheduling it twice.
            Remove(item);

            items[item] = time;

            HashSet<T> set;
            if (schedule.TryGetValue(time, out set))
            {
                set.Add(item);
                return;
            }

            schedule[time] = set = new HashSet<T>();
            set.Add(item);
        }

        /// <summary>
        /// Returns true only when the item was found in the set for its recorded deadline.
        /// </summary>
        public bool Remove(T item)
        {
            var result = false;

            DateTime time;
            if (items.TryGetValue(item, out time))
            {
                HashSet<T> set;
                if (schedule.TryGetValue(time, out set))
                {
                    result = set.Remove(item);
                }

                items.Remove(item);
            }

            return result;
        }

        /// <summary>
        /// The threshold is exclusive: with deadlines at t=3 and t=5, a threshold of 5 returns only
        /// the t=3 item. The scan stops at the first later key because schedule is sorted.
        /// </summary>
        public IEnumerable<T> Remove(DateTime threshold)
        {
            var result = new List<T>();

            foreach (var scheduled in schedule)
            {
                var time = scheduled.Key;
                if (time.CompareTo(threshold) >= 0)
                {
                    break;
                }

                result.AddRange(scheduled.Value);
            }

            // Items are removed only after the scan, because Remove changes sets inside schedule.
            result.ForEach(item => Remove(item));

            return result;
        }

        public void Clear()
        {
            items.Clear();
            schedule.Clear();
        }

        public int Count
        {
            get
            {
                return items.Count;
            }
        }
    }
}
