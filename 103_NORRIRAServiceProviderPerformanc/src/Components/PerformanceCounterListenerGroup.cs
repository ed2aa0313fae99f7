/*
 * Samples a fixed set of listeners together on one interval of a shared timer and passes each
 * round of readings to a callback. StartListen schedules the timer and keeps the returned
 * cancellation source, which StopListen cancels. Calling StopListen before any start does nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

using NORRIRA.Core.Timers;

namespace NORRIRA.ServiceProvider.PerformanceCounter.Components
{
    internal class PerformanceCounterListenerGroup
    {
        private readonly ISharedTimer timer;
        private readonly TimeSpan groupInterval;
        private readonly List<IPerformanceCounterListener> listeners;

        private readonly Action<ICollection<Tuple<string, double, bool>>> sampleCallback;
        private CancellationTokenSource tokensource;

        public PerformanceCounterListenerGroup(ISharedTimer timer, TimeSpan groupInterval, IEnumerable<IPerformanceCounterListener> listeners, Action<ICollection<Tuple<string, double, bool>>> sampleCallback)
        {
            this.timer = timer;
            this.groupInterval = groupInterval;
            // The sequence is copied once, so a deferred query passed in is evaluated here and not
            // on every tick.
            this.listeners = listeners.ToList();
            this.sampleCallback = sampleCallback;
        }

        public void StartListen()
        {
            tokensource = timer.Schedule(groupInterval, OnTimer, true);
        }

        public void StopListen()
        {
            if (tokensource != null)
            {
                tokensource.Cancel();
            }
        }

        public TimeSpan Interval
        {
            get { return groupInterval; }
        }

        public IEnumerable<IPerformanceCounterListener> Listeners
        {
            get { return listeners; }
        }

        private void OnTimer()
        {
            var result = new List<Tuple<string, double, bool>>();
            // Each tick reads every listener in order into a new list of name, value and
            // IsExecutingApplicationCounter; with PerformanceCounterListener, an unreadable
            // counter adds NaN rather than being dropped.
            listeners.ForEach(l => result.Add(Tuple.Create(l.Name, l.NextValue(), l.IsExecutingApplicationCounter)));
            sampleCallback(result);
        }
    }
}
