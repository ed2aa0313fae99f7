namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// The sizes of the LTE downlink control information fields that depend on the cell's bandwidth (3GPP TS 36.212
    /// 5.3.3.1 and TS 36.213 7.1.6, 8.4), read by the tag-and-value DCI format decoders. The bandwidth is the code that
    /// the decoder's history holds (0 = 6, 1 = 15, 2 = 25, 3 = 50, 4 = 75, 5 = 100 resource blocks, as dl-Bandwidth
    /// codes it); with no bandwidth known there are no resource blocks and every size is 0.
    /// </summary>
    internal static class TagAndValueHelper
    {
        private static readonly int[] ResourceBlocks = { 6, 15, 25, 50, 75, 100 };

        /// <summary>The number of resource blocks of the bandwidth held under the type.</summary>
        internal static int getN_RB(DecoderContext context, DecoderHistoricalValueType type)
        {
            int code = context.GetHistoricalValueOrDefault(type, -1);
            return (code >= 0 && code < ResourceBlocks.Length) ? ResourceBlocks[code] : 0;
        }

        /// <summary>Resource allocation type 0 (format 1): one bit per resource block group.</summary>
        internal static int GetFormat1Type0(DecoderContext context, DecoderHistoricalValueType type)
        {
            int n = getN_RB(context, type);
            return DivideRoundingUp(n, RbgSize(n));
        }

        /// <summary>Resource allocation type 1: the bits that select the resource block group subset.</summary>
        internal static int GetRBGSubsetSize(DecoderContext context)
        {
            return CeilingLog2(RbgSize(DownlinkResourceBlocks(context)));
        }

        /// <summary>Resource allocation type 2 (compact, formats 0, 1A, 1B): the resource indication value.</summary>
        internal static int getResourceBlockAssignmentSize(DecoderContext context, DecoderHistoricalValueType type)
        {
            int n = getN_RB(context, type);
            return CeilingLog2(n * (n + 1) / 2);
        }

        /// <summary>The PUSCH hopping bits of format 0 (TS 36.213 table 8.4-1).</summary>
        internal static int getHoppingBits(DecoderContext context)
        {
            int n = DownlinkResourceBlocks(context);
            return n == 0 ? 0 : (n < 50 ? 1 : 2);
        }

        /// <summary>Format 1C: the resource indication value over the distributed virtual resource blocks.</summary>
        internal static int GetResourceBlockAssignmentFormat1CSize(DecoderContext context, byte gapValue)
        {
            int n = DownlinkResourceBlocks(context);
            if (n == 0)
            {
                return 0;
            }

            int step = n < 50 ? 2 : 4;
            int vrb = DistributedVirtualResourceBlocks(n, gapValue) / step;
            return CeilingLog2(vrb * (vrb + 1) / 2);
        }

        /// <summary>Formats 2 and 2A: resource allocation type 0 or 1, one bit per resource block group.</summary>
        internal static int GetResourceBlockAssignmentFormat2(DecoderContext context)
        {
            return GetFormat1Type0(context, DecoderHistoricalValueType.DownlinkBandwidth);
        }

        /// <summary>Formats 2 and 2A, resource allocation type 1: the bits of the subset.</summary>
        internal static int GetResourceBlockAssignmentFormat2Subset(DecoderContext context)
        {
            return GetRBGSubsetSize(context);
        }

        /// <summary>
        /// The payload size of format 0 (FDD), which formats 3 and 3A fill with TPC commands: format 0's fields, padded
        /// to the size of format 1A, and one bit more where that size is ambiguous (TS 36.212 5.3.3.1.1, 5.3.3.1.3).
        /// </summary>
        internal static int GetFormat0Size(DecoderContext context)
        {
            int riv = getResourceBlockAssignmentSize(context, DecoderHistoricalValueType.DownlinkBandwidth);
            int format0 = 1 + 1 + riv + 5 + 1 + 2 + 3 + 1;
            int format1A = 1 + 1 + riv + 5 + 3 + 1 + 2 + 2;
            int size = Math.Max(format0, format1A);
            switch (size)
            {
                case 12: case 14: case 16: case 20: case 24: case 26: case 32: case 40: case 44: case 56:
                    size++;
                    break;
            }

            return size;
        }

        private static int DownlinkResourceBlocks(DecoderContext context)
        {
            return getN_RB(context, DecoderHistoricalValueType.DownlinkBandwidth);
        }

        // TS 36.213 table 7.1.6.1-1.
        private static int RbgSize(int resourceBlocks)
        {
            if (resourceBlocks <= 10)
            {
                return 1;
            }

            if (resourceBlocks <= 26)
            {
                return 2;
            }

            return resourceBlocks <= 63 ? 3 : 4;
        }

        // TS 36.211 6.2.3.2: the distributed virtual resource blocks under the first (0) or second (1) gap.
        private static int DistributedVirtualResourceBlocks(int n, byte gapValue)
        {
            int gap1;
            int gap2 = 0;
            if (n <= 10) { gap1 = DivideRoundingUp(n, 2); }
            else if (n == 11) { gap1 = 4; }
            else if (n <= 19) { gap1 = 8; }
            else if (n <= 26) { gap1 = 12; }
            else if (n <= 44) { gap1 = 18; }
            else if (n <= 49) { gap1 = 27; }
            else if (n <= 63) { gap1 = 27; gap2 = 9; }
            else if (n <= 79) { gap1 = 32; gap2 = 16; }
            else { gap1 = 48; gap2 = 16; }

            if (gapValue == 1 && gap2 > 0)
            {
                return n / (2 * gap2) * 2 * gap2;
            }

            return 2 * Math.Min(gap1, n - gap1);
        }

        private static int DivideRoundingUp(int value, int divisor)
        {
            return (value + divisor - 1) / divisor;
        }

        private static int CeilingLog2(int value)
        {
            int bits = 0;
            while ((1 << bits) < value)
            {
                bits++;
            }

            return bits;
        }
    }
}
