namespace NORRIRA.Business
{
    using System;
    using System.Linq;
    using System.Collections.Generic;

    /// <summary>
    /// Provides the ability for a sliding window to keep track of the same value. The main features of
    /// this library is the ability purge old results, and only keep the current results.
    /// </summary>
    public sealed class SlidingWindow
    {
        private int windowSize;

        private bool listValid;

        private List<System.Tuple<int?, double?>> slideDataList;

        /// <summary>Clears the "sliding window" list</summary>
        public void Reset()
        {
            slideDataList.Clear();
            listValid = false;
        }

        /// <summary>Sets window size.</summary>
        /// <param name="size">The size.</param>
        // Constructor
        public SlidingWindow(int size)
        {
            slideDataList = new List<System.Tuple<int?,double?>>();
            this.windowSize = size;
        }

        /// <summary>Sets window size.</summary>
        /// <param name="size">The size.</param>
        public void SetWindowSize(int size)
        {
            this.windowSize = size;
        }

        /// <summary>Determines the number of values currently contained within the sliding window.</summary>
        /// <returns>How many items are currently in the sliding window.</returns>
        public int NumValues()
        {
            return slideDataList.Count;
        }
        /// <summary>
        /// Value of the window calculates the average quantity of the values within the window
        /// </summary>
        /// <returns>Windows average values.</returns>
        public double WindowValue()
        {
            double value = 0.0;
            int count = 0;
            foreach (System.Tuple<int?, double?> slidePoint in slideDataList)
            {
                count++;
                value += slidePoint.Item2.Value;
            }
            if (count != 0)
            {
                return value / count;
            }
            return 0.0;
        }
        /// <summary>
        /// Indicates the amount of time available within the slide window
        /// </summary>
        /// <returns>Amount of time currently available within window</returns>
        public int ActualWindowSize()
        {
            int first = 0, last = 0;
            if (slideDataList.Count > 0)
            {
                first = ((int?)(slideDataList.First().Item1)).Value;
                last = ((int?)(slideDataList.Last().Item1)).Value;
            }
            return last - first;
        }

        /// <summary>
        /// Adds data to the sliding window
        /// </summary>
        /// <param name="time">Time of value. This is usually milliseconds from the start of the report</param>
        /// <param name="data">Value of data value.</param>
        public void AddValue(int time, double data)
        {
            this.slideDataList.Add(new Tuple<int?, double?>(time, data));
            this.listValid = true;
        }

        /// <summary>
        /// Removes old data which is still contained within the sliding window.
        /// </summary>
        /// <param name="curTime">Since reports are dealt within Milliseconds and are based with a start of zero this should be the current time</param>
        public void RemoveOldValues(int curTime)
        {
            if (slideDataList.Count > 0)
            {
                for (int i = 0; i < slideDataList.Count; i++)
                {
                    Tuple<int?, double?> slidePoint = slideDataList[i];

                    // Get rid of values that are older than the current sliding time.
                    if (curTime > (slidePoint.Item1 + windowSize))
                    {
                        // We need to remove this point from the sliding window list
                        slideDataList.Remove(slidePoint);
                        this.listValid = true;
                        i--;
                    }
                }
            }
            if (slideDataList.Count == 0)
            {
                this.listValid = false;
            }
        }

        public List<System.Tuple<int?, double?>> ReturnAllData()
        {
            return this.slideDataList;
        }

        public double? ReturnStatusData()
        {
            if (this.listValid)
            {
                return this.WindowValue();
            }
            return null;
        }

        public int? ReturnStatusNumValue()
        {
            if (this.listValid)
            {
                return this.NumValues();
            }
            return null;
        }

        public int? ReturnStatusWindowValue()
        {
            if (this.listValid)
            {
                return this.ActualWindowSize();
            }
            return null;
        }
    }
}
