/*
 * Derives a DRX active rate from Qualcomm CDRX began and ended events. Each event is timed in
 * milliseconds from its system and subframe numbers, and only events within 1000 ms of the newest
 * one are kept. The rate adds up the spans that end at a "began" event and divides the total by
 * 1000. A gap of more than 2000 ms between messages clears all state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Qualcomm.NetworkParameters
{
    internal class DrxActiveRateCalculator
    {
        private const int SlidingWindowSizeInMilliSeconds = 1000;

        ushort lastSfn;
        int lap;
        UtcTime lastTime;
        /// <summary>
        /// Item1 is the millisecond time from GetTimeFromFrameNumber; Item2 is true for CdrxEnded
        /// and false for CdrxBegan.
        /// </summary>
        readonly List<Tuple<int, bool>> drxActiveList;

        internal void Add(QualcommCdrxEventsInfo msg)
        {
            if (lastTime != null)
            {
                // After a gap longer than 2000 ms, stale samples and the SFN lap count are
                // discarded, so timing restarts at lap 0.
                if (msg.UtcTime - lastTime > TimeSpan.FromMilliseconds(2000))
                {
                    drxActiveList.Clear();
                    lastSfn = 0;
                    lap = 0;
                }
            }

            foreach (var record in msg.Records)
            {
                if (record.CdrxEvent == CdrxEvent.CdrxEnded)
                    drxActiveList.Add(new Tuple<int, bool>(GetTimeFromFrameNumber(record.SystemFrameNumber, record.SubFrameNumber), true));
                else if (record.CdrxEvent == CdrxEvent.CdrxBegan)
                    drxActiveList.Add(new Tuple<int, bool>(GetTimeFromFrameNumber(record.SystemFrameNumber, record.SubFrameNumber), false));
            }

            // Samples more than 1000 ms older than the newest sample are pruned.
            if (drxActiveList.Count > 0)
                drxActiveList.RemoveAll(sample => sample.Item1 < drxActiveList.Last().Item1 - SlidingWindowSizeInMilliSeconds);

            lastTime = msg.UtcTime;
        }

        internal PercentageValue CurrentDrxActiveRate
        {
            get
            {
                if (drxActiveList.Count < 2)
                    return PercentageValue.InvalidValue;

                // Starts at the window's left edge, so the first counted span runs from the edge
                // to the first sample.
                int lastTimestamp = drxActiveList.Last().Item1 - SlidingWindowSizeInMilliSeconds;
                int totalDrxActiveTime = 0;

                foreach (Tuple<int, bool> sample in drxActiveList)
                {
                    if (sample.Item1 >= lastTimestamp)
                    {
                        // A span that ends at a CdrxBegan sample counts as active time. For
                        // example, samples 100 ended, 400 began, 700 ended and 1100 began give 300
                        // + 400 = 700, and 700 / 1000 = 0.7.
                        if (!sample.Item2) { totalDrxActiveTime += sample.Item1 - lastTimestamp; }
                        lastTimestamp = sample.Item1;
                    }
                }

                return new PercentageValue((double)totalDrxActiveTime / SlidingWindowSizeInMilliSeconds, Unit.Percent);
            }
        }

        private int GetTimeFromFrameNumber(ushort sfn, byte subfn)
        {
            // The SFN repeats every 1024 frames of 10 ms, so a drop in SFN adds a 10240 ms lap.
            // For example, SFN 1023 subframe 5 gives 10235, then SFN 2 subframe 0 gives 10260.
            if (sfn < lastSfn) { lap++; }
            int time = (10240 * lap) + (sfn * 10) + subfn;
            lastSfn = sfn;

            return time;
        }

        public DrxActiveRateCalculator() { drxActiveList = new List<Tuple<int, bool>>(); }
    }
}
