using System;
using System.Collections.Generic;
using System.Threading;

namespace NORRIRA.Core.Timers
{
    /// <summary>
    /// Simulates and stubs the presence of the shared timer.
    /// </summary>
    public class SharedTimerStub : ISharedTimer
    {
        private readonly List<SharedTimerStubSchedule> schedules;

        /// <summary>
        /// Gets the schedules.
        /// </summary>
        /// <value>
        /// The schedules.
        /// </value>
        public IList<SharedTimerStubSchedule> Schedules
        {
            get { return new List<SharedTimerStubSchedule>(schedules); }
        }

        /// <summary>
        /// Schedule a new timer job.
        /// </summary>
        /// <param name="interval">The interval.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="isRecurring">if set to <c>true</c> is recurring.</param>
        /// <param name="name">The name.</param>
        /// <returns>The token source of the new schedule.</returns>
        public CancellationTokenSource Schedule(TimeSpan interval, Action callback, bool isRecurring = true, string name = "")
        {
            var tokenSource = new CancellationTokenSource();
            var schedule = new SharedTimerStubSchedule(tokenSource, interval, callback, isRecurring, name);

            schedules.Add(schedule);

            return tokenSource;
        }

        /// <summary>
        /// Reschedules the specified token.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <param name="newInterval">The new interval.</param>
        /// <param name="isRecurring">if set to <c>true</c> is recurring.</param>
        public void Reschedule(CancellationToken token, TimeSpan newInterval, bool isRecurring = true)
        {
            var schedule = GetSchedule(token);

            if (schedule != null)
            {
                schedule.Reschedule(isRecurring, newInterval);
            }
        }

        /// <summary>
        /// Gets the schedule.
        /// </summary>
        /// <param name="token">The token.</param>
        /// <returns>The matching schedule, or <c>null</c>.</returns>
        public SharedTimerStubSchedule GetSchedule(CancellationToken token)
        {
            return schedules.Find(s => s.TokenSource.Token == token);
        }

        /// <summary>
        /// Calls the first callback passed via schedule.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">
        /// If there is no schedules available. Make sure you have scheduled at least one item.
        /// or
        /// If there are more than one items scheduled. Make sure to only schedule one and call rest individually.
        /// </exception>
        public void Callback()
        {
            if (schedules.Count == 0)
                throw new InvalidOperationException("There is no schedule available.Make sure you have scheduled at least one item.");

            if (schedules.Count > 1)
                throw new InvalidOperationException("There are more than one items scheduled.Make sure to only schedule one and call rest individually.");

            schedules[0].Callback();
        }
    }

    /// <summary>
    /// Schedule manager.
    /// </summary>
    public class SharedTimerStubSchedule
    {
        private readonly List<bool> recurringReschedules;
        private readonly List<TimeSpan> intervalReschedules;

        /// <summary>
        /// Initializes a new instance of the <see cref="SharedTimerStubSchedule"/> class.
        /// </summary>
        /// <param name="tokenSource">The expected token.</param>
        /// <param name="interval">The interval.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="isRecurring">if set to <c>true</c> [flag].</param>
        /// <param name="name">The name.</param>
        internal SharedTimerStubSchedule(CancellationTokenSource tokenSource, TimeSpan interval, Action callback, bool isRecurring, string name)
        {
            recurringReschedules = new List<bool>();
            intervalReschedules = new List<TimeSpan>();

            TokenSource = tokenSource;
            Name = name;

            Reschedule(isRecurring, interval);

            Callback = callback;
        }

        /// <summary>
        /// Gets or sets the token source.
        /// </summary>
        /// <value>
        /// The token source.
        /// </value>
        public CancellationTokenSource TokenSource { get; set; }
        /// <summary>
        /// Gets the callback.
        /// </summary>
        /// <value>
        /// The callback.
        /// </value>
        public Action Callback { get; private set; }
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name { get; private set; }
        /// <summary>
        /// Gets the current interval.
        /// </summary>
        /// <value>
        /// The current interval.
        /// </value>
        public TimeSpan CurrentInterval { get; private set; }
        /// <summary>
        /// Gets a value indicating whether [currently recurring].
        /// </summary>
        /// <value>
        /// <c>true</c> if [currently recurring]; otherwise, <c>false</c>.
        /// </value>
        public bool CurrentlyRecurring { get; private set; }
        /// <summary>
        /// Gets the recurring reschedules.
        /// </summary>
        /// <value>
        /// The recurring reschedules.
        /// </value>
        public IList<bool> RecurringReschedules
        {
            get { return new List<bool>(recurringReschedules); }
        }
        /// <summary>
        /// Gets the interval reschedules.
        /// </summary>
        /// <value>
        /// The interval reschedules.
        /// </value>
        public IList<TimeSpan> IntervalReschedules
        {
            get { return new List<TimeSpan>(intervalReschedules); }
        }

        /// <summary>
        /// Reschedules the item.
        /// </summary>
        /// <param name="isRecurring">if set to <c>true</c> [flag].</param>
        /// <param name="interval">The interval.</param>
        internal void Reschedule(bool isRecurring, TimeSpan interval)
        {
            CurrentInterval = interval;
            intervalReschedules.Add(interval);

            CurrentlyRecurring = isRecurring;
            recurringReschedules.Add(isRecurring);
        }
    }
}
