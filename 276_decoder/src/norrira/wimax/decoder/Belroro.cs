/*
 * Checks a time window over millisecond-of-day timestamps that can wrap at midnight. It also holds
 * a set of comparer classes that, as shown, only keep the RssiScan or WimaxPreambleScan given to
 * their constructor in a read-only field and expose nothing else.
 * ScanTiming.isWithinTimeDifference follows the same steps as the check in WimaxEventGenerator.
 */
using System;

namespace norrira.wimax.decoder
{
    internal static class ScanTiming
    {
        /// <summary>
        /// One day in milliseconds (24 × 60 × 60 × 1000). It is added back when a newer timestamp
        /// is numerically smaller because the time of day restarted at midnight.
        /// </summary>
        private const UInt32 millisecondsPerDay = 86400000;

        /// <summary>
        /// Returns true when newTime_ms lies less than validTimeDifference_ms after
        /// lastValidTime_ms. With a zero window the result is false for every input, because no
        /// unsigned difference is below zero.
        /// </summary>
        internal static bool isWithinTimeDifference(UInt32 newTime_ms, UInt32 lastValidTime_ms, UInt32 validTimeDifference_ms)
        {
            UInt32 timeDifference_ms;
            // UInt32.MaxValue in either timestamp counts as a zero difference, so the check passes
            // for any positive window.
            if (lastValidTime_ms == UInt32.MaxValue)
                timeDifference_ms = 0;
            else if (newTime_ms == UInt32.MaxValue)
                timeDifference_ms = 0;
            else if (newTime_ms >= lastValidTime_ms)
                timeDifference_ms = newTime_ms - lastValidTime_ms;
            else
                timeDifference_ms = newTime_ms - lastValidTime_ms + millisecondsPerDay; //The time stamp has passed midnight

            // Example across midnight: last 86,399,000 and new 1,000. The unsigned subtraction
            // wraps, and adding one day gives 2,000, which passes a 5,000 ms window but fails a
            // 2,000 ms one.
            return timeDifference_ms < validTimeDifference_ms;
        }
    }

    public class CompareChannelRssi
    {
        /// <summary>
        /// Scan data given at construction and never reassigned afterwards.
        /// </summary>
        private readonly RssiScan bandData;

        public CompareChannelRssi(RssiScan bandData)
        {
            this.bandData = bandData;
        }
    }

    public class CompareFrequency
    {
        private readonly RssiScan bandScanData;

        public CompareFrequency(RssiScan bandScanData)
        {
            this.bandScanData = bandScanData;
        }
    }

    public class CompareChannel
    {
        private readonly RssiScan bandScanData;
        /// <summary>
        /// Only one of the two fields is set, depending on which constructor built the instance.
        /// </summary>
        private readonly WimaxPreambleScan wimaxPreambleScan;

        /// <summary>
        /// Fills only bandScanData, so wimaxPreambleScan keeps its default value.
        /// </summary>
        public CompareChannel(RssiScan bandScanData)
        {
            this.bandScanData = bandScanData;
        }

        /// <summary>
        /// Fills only wimaxPreambleScan, so bandScanData keeps its default value.
        /// </summary>
        public CompareChannel(WimaxPreambleScan wimaxPreambleScan)
        {
            this.wimaxPreambleScan = wimaxPreambleScan;
        }
    }

    public class CompareChannelAndPI
    {
        private readonly WimaxPreambleScan wimaxPreambleScan;

        public CompareChannelAndPI(WimaxPreambleScan wimaxPreambleScan)
        {
            this.wimaxPreambleScan = wimaxPreambleScan;
        }
    }

    public class ComparePreambleRssiByChannel
    {
        private readonly WimaxPreambleScan wimaxPreambleScan;

        public ComparePreambleRssiByChannel(WimaxPreambleScan wimaxPreambleScan)
        {
            this.wimaxPreambleScan = wimaxPreambleScan;
        }
    }

    public class CompareSegmentPowerByChannel
    {
        private readonly WimaxPreambleScan wimaxPreambleScan;

        public CompareSegmentPowerByChannel(WimaxPreambleScan wimaxPreambleScan)
        {
            this.wimaxPreambleScan = wimaxPreambleScan;
        }
    }

    public class CompareSegmentPowerBySegment
    {
        private readonly WimaxPreambleScan wimaxPreambleScan;

        public CompareSegmentPowerBySegment(WimaxPreambleScan wimaxPreambleScan)
        {
            this.wimaxPreambleScan = wimaxPreambleScan;
        }
    }

    /// <summary>
    /// Like the other preamble comparers here, it only stores the WimaxPreambleScan it is given.
    /// </summary>
    public class ComparePreamblePowerByPreamble
    {
        private readonly WimaxPreambleScan wimaxPreambleScan;

        public ComparePreamblePowerByPreamble(WimaxPreambleScan wimaxPreambleScan)
        {
            this.wimaxPreambleScan = wimaxPreambleScan;
        }
    }

    public class CompareCinrPowerByPreamble
    {
        private readonly WimaxPreambleScan wimaxPreambleScan;

        public CompareCinrPowerByPreamble(WimaxPreambleScan wimaxPreambleScan)
        {
            this.wimaxPreambleScan = wimaxPreambleScan;
        }
    }

    /// <summary>
    /// The "Less" variants take the same WimaxPreambleScan input as their counterparts and likewise
    /// keep only that field.
    /// </summary>
    public class CompareLessCinrPowerByPreamble
    {
        private readonly WimaxPreambleScan wimaxPreambleScan;

        public CompareLessCinrPowerByPreamble(WimaxPreambleScan wimaxPreambleScan)
        {
            this.wimaxPreambleScan = wimaxPreambleScan;
        }
    }

    public class CompareLessPreamblePowerByPreamble
    {
        private readonly WimaxPreambleScan wimaxPreambleScan;

        public CompareLessPreamblePowerByPreamble(WimaxPreambleScan wimaxPreambleScan)
        {
            this.wimaxPreambleScan = wimaxPreambleScan;
        }
    }

    /// <summary>
    /// Holds a single WimaxPreambleScan, just as the per-channel comparers do.
    /// </summary>
    public class ComparePreamblePowerByAllChannels
    {
        private readonly WimaxPreambleScan wimaxPreambleScan;

        public ComparePreamblePowerByAllChannels(WimaxPreambleScan wimaxPreambleScan)
        {
            this.wimaxPreambleScan = wimaxPreambleScan;
        }
    }
}
