/*
 * Maps an EPS bandwidth to its resource block count and decodes a RIV against that count to find
 * how many resource blocks are scheduled. Both methods return 0 when the bandwidth or value is
 * missing, or when the bandwidth is not in the table.
 */
namespace NORRIRA.Refinement.Qualcomm.Utility
{
    using System;
    using System.Collections.Generic;
    using Business;

    internal class LteDciRivDecoderHelper
    {
        private static readonly Dictionary<EpsBandwidth, UInt32> BandwidthTable;

        static LteDciRivDecoderHelper()
        {
            BandwidthTable = new Dictionary<EpsBandwidth, uint>();
            BandwidthTable.Add(EpsBandwidth.OneDotFourMhz, 6);
            BandwidthTable.Add(EpsBandwidth.ThreeMhz, 15);
            BandwidthTable.Add(EpsBandwidth.FiveMhz, 25);
            BandwidthTable.Add(EpsBandwidth.TenMhz, 50);
            BandwidthTable.Add(EpsBandwidth.FifteenMhz, 75);
            BandwidthTable.Add(EpsBandwidth.TwentyMhz, 100);
        }
        
        /// <summary>
        /// Returns 0 for a null bandwidth or one that has no table entry, so 0 also stands for
        /// unknown.
        /// </summary>
        public static uint GetMaximumNumberOfResourceBlocks(EpsBandwidth? bandwidth)
        {
            if (bandwidth == null)
            {
                return 0;
            }

            uint result;
            return BandwidthTable.TryGetValue(bandwidth.Value, out result) ? result : 0;
        }

        /// <summary>
        /// Gets the actual number of scheduled resource blocks from a given RIV value.
        /// </summary>
        /// <param name="bandwidth">EPS bandwidth.</param>
        /// <param name="rivVal">Raw RIV value.</param>
        /// <returns>Actual number of RBs.</returns>
        public static uint GetScheduledResourceBlocks(EpsBandwidth? bandwidth, uint? rivVal)
        {
            const uint InvalidValue = 0;
            uint result = InvalidValue;
            uint rbgs;
            if (rivVal == null || bandwidth == null || !BandwidthTable.TryGetValue(bandwidth.Value, out rbgs))
            {
                return InvalidValue;
            }

            // The RIV is split by the resource block count N into a start and a length. For N=25
            // and RIV 30, the start is 5 and the length is 2.
            uint rbStart = rivVal.Value % rbgs;
            uint numSchedRbs = rivVal.Value / rbgs + 1;

            // When start plus length exceeds N, the value uses the mirrored encoding. For N=25 and
            // RIV 174, the first split gives start 24 and length 7. Since 31 > 25, this becomes
            // start 0 and length 25-6+1=20.
            if (rbStart + numSchedRbs > rbgs)
            {
                rbStart = rbgs - 1 - rbStart;
                numSchedRbs = rbgs - (numSchedRbs - 1) + 1;
            }

            // A length that still does not fit within N is treated as invalid and returns 0.
            if (rbStart + numSchedRbs <= rbgs)
            {
                result = numSchedRbs;
            }

            return result;
        }
    }
}
