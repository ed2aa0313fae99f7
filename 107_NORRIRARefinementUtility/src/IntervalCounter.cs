using System;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// Counts the incoming samples in a counter based on the interval-
    /// and modulo-variables provided in the construction of the
    /// counter. It should be used for the entire capture file duration
    /// to avoid measuring only the sample-attempts instead of the
    /// entire amount of time connected.
    /// </summary>
    public class IntervalCounter
    {
        private readonly int interval;
        private readonly int modulo;

        private int? lastIntervalStartStep;
        private int counter;

        /// <summary>
        /// Constructs a counter which is to count the samples added
        /// </summary>
        /// <param name="interval">the number of steps after which the counter is returned and reset</param>
        /// <param name="modulo">the value at which the step numbers wrap around. This should be set to be larger than the interval.
        ///</param>
        public IntervalCounter(int interval, int modulo)
        {
            // Steps are expected to lie in 0 to modulo - 1. A zero modulo throws
            // DivideByZeroException on the second Add. If interval is not below modulo, the
            // distance never reaches it and Add never returns a value.
            this.interval = interval;
            this.modulo = modulo;
        }

        /// <summary>
        /// Adds another sample (or more) to the counter, making sure it is added to the correct counter
        /// and that if the previous counter has finished that it is reset when the next interval is found.
        /// 
        /// When an interval has been crossed the finished counter is returned and the counter is reset,
        /// after which the given amount is added to the new interval.
        /// </summary>
        /// <param name="step">the step number from the Cell Log</param>
        /// <param name="amount">the amount to add to the counter, i.e. number of codes, tbs or just 1</param>
        /// <returns>a Nullable Integer containing the finished counter from the interval of step-values,
        /// or null if no interval was finished.
        /// </returns>
        public int? Add(int step, int amount)
        {
            int? result = null;

            // The first sample after construction, Reset or Flush opens the interval at its own
            // step and returns nothing.
            if (lastIntervalStartStep == null)
            {
                lastIntervalStartStep = step;
            }
            else
            {
                // Adding modulo before the remainder keeps the distance non-negative after the
                // step wraps. Example: modulo 1000, start 990 and step 5 give (5 - 990 + 1000) %
                // 1000 = 15.
                int distance = (step - lastIntervalStartStep.Value + modulo) % modulo;

                // A sample exactly interval steps away starts the new interval. With a gap under 2
                // * interval, the next start moves one interval on, so boundaries stay on a fixed
                // grid. Example with interval 10: start 100 and step 113 give a new start of 110.
                // Step 135 instead gives 135. Skipped intervals return nothing.
                if (distance >= interval)
                {
                    // we have crossed the interval, return sum-totaln

                    result = GetCounterIfValid();

                    // start interval again
                    // normally starts counting from lastCounterResetStep + offset
                    lastIntervalStartStep = (distance < 2 * interval)
                                             ? ((lastIntervalStartStep.Value + interval) % modulo)
                                             : step;

                    // Reset only after counter value is returned
                    counter = 0;
                }
            }

            // The amount is added after any reset, so the sample that crosses the boundary counts
            // toward the new interval.
            counter += amount;

            return result;
        }

        /// <summary>
        /// Invalidates the counter, removing the value of step and counter-value.
        /// Following Add-Operations will start the counter again
        /// </summary>
        public int? Flush()
        {
            // This returns the partial count of the open interval, or null if none was started.
            var result = GetCounterIfValid();
            Reset();

            return result;
        }

        /// <summary>
        /// Resets the counter to value 0 for variable “counter” and the Nullable Integer
        /// variable “lastIntervalStartStep” is set to null.
        /// </summary>
        public void Reset()
        {
            lastIntervalStartStep = null;
            counter = 0;
        }

        /// <summary>
        /// Returns the counter if an interval has been started.
        /// </summary>
        /// <returns>a nullable number value, null if no interval has been started</returns>
        private int? GetCounterIfValid()
        {
            // Null separates "no interval started" from a started interval whose count is still 0.
            return lastIntervalStartStep == null ? (int?)null : counter;
        }
    }
}
