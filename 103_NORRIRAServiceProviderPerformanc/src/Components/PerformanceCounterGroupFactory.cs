/*
 * Turns configured counter items into listener groups, one per distinct interval string, with one
 * listener per distinct item, all sampled on the shared timer.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using NORRIRA.Core.Timers;
using NORRIRA.ServiceProvider.PerformanceCounter.Settings;

namespace NORRIRA.ServiceProvider.PerformanceCounter.Components
{
    internal static class PerformanceCounterGroupFactory
    {
        public static IEnumerable<PerformanceCounterListenerGroup> CreateGroups(ISharedTimer timer, Action<ICollection<Tuple<string, double, bool>>> sampleCallback, 
            IEnumerable<PerformanceCounterItem> counters)
        {
            // Grouping uses the raw interval text, so "00:00:05" and "0:00:05" form two groups
            // with equal intervals.
            var counterGroups = counters.GroupBy(counter => counter.Interval);

            // Each key is parsed with the invariant culture, so "00:00:05" gives five seconds; an
            // unparsable key throws and no groups are returned. Listeners are created when the
            // group constructor copies the sequence.
            return (from counterGroup in counterGroups 
                    select new {counterGroup, listeners = counterGroup.Distinct().Select(l => { return new PerformanceCounterListener(l.Name); } )} into groupping
                        select new PerformanceCounterListenerGroup(timer, TimeSpan.Parse(groupping.counterGroup.Key, CultureInfo.InvariantCulture), groupping.listeners, sampleCallback)).ToList();
        }
    }
}
