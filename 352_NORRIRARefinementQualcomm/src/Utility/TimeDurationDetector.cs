/*
 * Tells, for each timestamp given, whether the set duration has passed since the saved reference
 * time; the first call, or the first after Clear, only stores its timestamp and returns false.
 */
using System;

namespace NORRIRA.Refinement.Qualcomm.Utility
{
    internal class TimeDurationDetector
    {
        private DateTime? savedTime;
        private TimeSpan detectDuration;

        internal TimeDurationDetector(TimeSpan detectDuration)
        {
            savedTime = null;
            this.detectDuration = detectDuration;
        }

        internal bool HasTimeDurationElapsed(DateTime newTime)
        {
            bool timeDurationElapsed = false;
            if (savedTime != null)
            {
                TimeSpan actualDuration = newTime - savedTime.Value;
                if (actualDuration >= detectDuration)
                {
                    timeDurationElapsed = true;
                    // The reference moves only on a hit, so with 5 s the times 0, 3, 5, 8 give
                    // false, false, true, false.
                    savedTime = newTime;
                }
            }
            else
            {
                savedTime = newTime;
            }
            return timeDurationElapsed;
        }

        internal void Clear()
        {
            savedTime = null;
        }
    }
}
