/*
 * Equality comparer for EPS RSSI scan data that matches items only when each holds exactly one
 * data block on the same channel.
 */
namespace NORRIRA.Refinement.PCTEL.Utility
{
    using System.Collections.Generic;
    using Refinement.Utility.EpsScanning;

    internal class CompareRssiScanDataByEarfcn : IEqualityComparer<EpsRssiScanData>
    {
        public bool Equals(EpsRssiScanData x, EpsRssiScanData y)
        {
            // Items with more or fewer than one block compare unequal.
            return x.DataBlocks.Count == 1 &&
                   y.DataBlocks.Count == 1 &&
                   x.DataBlocks[0].Channel == y.DataBlocks[0].Channel;
        }

        public int GetHashCode(EpsRssiScanData obj)
        {
            if (obj.DataBlocks.Count == 1)
            {
                // Single-block items hash by channel, so hashes agree with Equals.
                return obj.DataBlocks[0].Channel.GetHashCode();
            }

            return obj.GetHashCode();
        }
    }
}
