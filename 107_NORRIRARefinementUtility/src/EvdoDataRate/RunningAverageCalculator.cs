/*
 * Keeps a list of timestamped samples and averages the ones that are still inside a trailing time
 * window. AddSample appends a sample and sets the current time to that sample's timestamp.
 * CalculateAverage first removes every sample older than the current time minus TimeWindow, then
 * sums what is left and divides by the count. The window is measured from the timestamp of the
 * last added sample, not from the largest timestamp seen.
 */
using System.Collections.Generic;

namespace NORRIRA.Refinement.Utility.EvdoDataRate
{
    public class RunningAverageCalculator
    {
        private uint currentTime;
        private List<RunningAverageData> runningAverageList;
        private double sampleSum;

        public RunningAverageCalculator()
        {
            runningAverageList = new List<RunningAverageData>();
            TimeWindow = 10000;
            currentTime = 0;
        }
        public RunningAverageCalculator(uint windowSize)
        {
            runningAverageList = new List<RunningAverageData>();
            TimeWindow = windowSize;
            currentTime = 0;
        }

        /// <summary>
        /// Only the samples are cleared, so currentTime keeps the last timestamp until the next
        /// AddSample.
        /// </summary>
        public void Reset()
        {
            runningAverageList.Clear();
        }

        #region Properties
        public double Sample { get; set; }
        public uint Time { get; set; }
        public uint TimeWindow { get; set; }
        #endregion

        public void AddSample(double sample, uint time)
        {
            currentTime = time;
            RunningAverageData nextAverage = new RunningAverageData() { Sample = sample, Time = time };
            runningAverageList.Add(nextAverage);
        }

        public double CalculateAverage()
        {

            for (int index = 0; index < runningAverageList.Count; index++)
            {
                // The currentTime >= TimeWindow test keeps the uint subtraction from wrapping.
                // With a window of 10000 at time 25000, samples before 15000 are removed; at time
                // 8000 nothing is removed.
                if (currentTime >= TimeWindow && runningAverageList[index].Time < currentTime - TimeWindow)
                {
                    runningAverageList.RemoveAt(index);
                    // Stepping the index back stops the element that shifts into the freed slot
                    // from being skipped.
                    index--;
                }
            }

            sampleSum = 0;
            foreach (RunningAverageData nextRunningAverageData in runningAverageList)
            {
                sampleSum += nextRunningAverageData.Sample;
            }
            // With no samples left, the result is 0.0 / 0, which is NaN in double arithmetic.
            return sampleSum / runningAverageList.Count;
        }
    }
}
