/*
 * Decides when a periodic report fires. Each incoming value is put in a slot by integer division
 * by the interval, and a trigger is raised on the first value and whenever the slot differs from
 * the last one.
 */
namespace NORRIRA.Refinement.Utility
{
    using System;

    public class IntervalTriggerOnSecondPulse
    {
        /// <summary>
        /// Slot of the last trigger; null until a call runs with an interval set.
        /// </summary>
        private int? savedInterval;

        public IntervalTriggerOnSecondPulse(int? triggerInterval = null)
        {
            this.ReportIntervalInSeconds = triggerInterval;
            this.savedInterval = null;

            if (triggerInterval == 0)
            {
                throw new ArgumentException("Interval in time can't be zero");
            }
        }

        public int? ReportIntervalInSeconds { get; set; }

        /// <summary>
        /// With interval 10, the values 3, 7, 12 and 25 fall in slots 0, 0, 1 and 2, so the calls
        /// return true, false, true and true. Moving back to an earlier slot also triggers, and
        /// with no interval set the result is always false.
        /// </summary>
        public bool CheckIfTimeToTrigger(int value)
        {
            bool trigger = false;

            if (this.ReportIntervalInSeconds != null)
            {
                int newInterval;
                if (this.savedInterval == null)
                {
                    newInterval = value / this.ReportIntervalInSeconds.Value;
                    this.savedInterval = value / this.ReportIntervalInSeconds.Value;
                    trigger = true;
                }
                else
                {
                    newInterval = value / this.ReportIntervalInSeconds.Value;
                    if (newInterval != this.savedInterval.GetValueOrDefault() || this.savedInterval == null)
                    {
                        trigger = true;
                        this.savedInterval = newInterval;
                    }
                }
            }

            return trigger;
        }
    }
}
