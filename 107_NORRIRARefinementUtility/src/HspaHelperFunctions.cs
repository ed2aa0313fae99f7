using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// A utility class providing static helper functions that are useful for HSPA related calculations
    /// </summary>
    public static class HspaHelperFunctions
    {
        /// <summary>
        /// Each sample stands for one 2 ms HSDPA slot. A TBS sum divided by the sample count and
        /// then by this duration gives bits per second, before the final division by K_TO_MEGA.
        /// </summary>
        private const double HSDPA_SLOT_DURATION = 0.002;
        /// <summary>
        /// This is a float, so in the double expression of the served calculation it widens to the
        /// float nearest 0.002 rather than the double 0.002. Served results can therefore differ
        /// from requested and scheduled results in the last digits.
        /// </summary>
        private const float HSDPA_SERVED_SLOT_DURATION = 0.002f;
        private const double K_TO_MEGA = 1000d;

        /// <summary>
        /// Calculate the sum of the transportblocksizes from the given cqi values. The values are calculated based
        /// on the mapping tables within the 3GPP documents (which tables that is applicable depends on the inputted
        /// parameters)
        /// </summary>
        /// <param name="cqiValues">cqi values to use for calculation</param>
        /// <param name="ueCategory">the used category within the hspa session</param>
        /// <param name="mimoType">the used hspa mimo type</param>
        /// <param name="is64QamConfigured">whether or not 64 qam is configured for this hspa session</param>
        /// <returns></returns>
        public static int CalculateTransportBlockSizeSumFromCqiArray(IEnumerable<byte> cqiValues,
            byte ueCategory, HspaMimoConfiguration mimoType, bool is64QamConfigured)
        {
            // An empty sequence sums to 0. Enumerable.Sum over int is checked, so a total above
            // int.MaxValue throws OverflowException instead of wrapping.
            return cqiValues.Sum(cqiValue => CqiToTransportBlockSize(cqiValue, ueCategory, mimoType, is64QamConfigured));
        }

        /// <summary>
        /// Calculate the physical layer requested throughput from the given data. The requested throughput is calculated from all samples
        /// which shows that it is possible to schedule data in the HS-DSCH at that point in time
        /// </summary>
        /// <param name="tbsRequestedCount">number of requested samples, see CalculateThroughput</param>
        /// <param name="tbsRequestedSum">sum of TBS from requested samples, see CalculateThroughput</param>
        /// <returns>Throughput object with calculated physical layer requested thp</returns>
        public static Throughput CalculateHsdpaPhysicalRequestedThroughput(int tbsRequestedCount,
            int tbsRequestedSum)
        {
            // Only the count is guarded, so a zero sum with a positive count gives a valid zero
            // throughput. Example: sum 14336 over 2 samples gives 14336 / 2 / 0.002 / 1000 = 3584.
            return tbsRequestedCount <= 0 ? Throughput.InvalidValue : new Throughput((double)tbsRequestedSum / tbsRequestedCount / HSDPA_SLOT_DURATION / K_TO_MEGA, Unit.Mbps);
        }

        /// <summary>
        /// Calculate the physical layer served throughput from the given data. The served throughput is calculated from all samples
        /// where it was possibles to schedule data in the FP layer, regardless of whether or not it was actually possible to schedule it in the HS-DSCH
        /// </summary>
        /// <param name="numSamples">number of served samples in the sampling period</param>
        /// <param name="tbsTotalSum">total tbs sum for all samples in the sampling period</param>
        /// <returns>Throughput object with calculated physical layer requested thp</returns>
        public static Throughput CalculateHsdpaPhysicalServedThroughput(int numSamples, int tbsTotalSum)
        {
            // Both values must be positive. A zero TBS sum yields InvalidValue, not a zero
            // throughput.
            if (tbsTotalSum > 0 && numSamples > 0)
            {
                var result = (double)tbsTotalSum / numSamples / HSDPA_SERVED_SLOT_DURATION / K_TO_MEGA;
                return new Throughput(result, Unit.Mbps);
            }

            return Throughput.InvalidValue;
        }

        /// <summary>
        /// Calculate the physical layer scheduled throughput from the given data. The scheduled throughput is calculated from all samples
        /// where it was possible schedule data in the HS-DSCH.
        /// </summary>
        /// <param name="scheduledValidCount">sum of valid (served) samples for all valid scheduled throughput in the sampling intervals</param>
        /// <param name="tbsTotalSum">total tbs sum for all samples in the sampling period</param>
        /// <returns>Throughput object with calculated physical layer requested thp</returns>
        public static Throughput CalculateHsdpaPhysicalScheduledThroughput(int scheduledValidCount, int tbsTotalSum)
        {
            // Like the served calculation, a zero sum or a zero count gives InvalidValue. Only the
            // divisor count differs.
            if (tbsTotalSum > 0 && scheduledValidCount > 0)
            {
                double result = (double)tbsTotalSum / scheduledValidCount / HSDPA_SLOT_DURATION / K_TO_MEGA;
                return new Throughput(result, Unit.Mbps);
            }

            return Throughput.InvalidValue;
        }

        /// <summary>
        /// Tries two candidate starts, codeGroupIndicator + 1 and then 15 - codeGroupIndicator, and
        /// returns the first whose end stays within 15. Example: group 10 with offset 3 gives 11 +
        /// 13 - 1 = 23 for the first candidate, so it returns the second, 5, because 5 + 4 - 1 = 8.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "16-codeOffsetIndicator", Justification = "using the formula from 25.212(4.6)")]
        [SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "15-codeGroupIndicator", Justification = "using the formula from 25.212(4.6)")]
        [SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "codeOffsetIndicator+1", Justification = "using the formula from 25.212(4.6)")]
        [SuppressMessage("Microsoft.Usage", "CA2233:OperationsShouldNotOverflow", MessageId = "codeGroupIndicator+1", Justification = "using the formula from 25.212(4.6)")]
        public static byte CalculateNumberOfCodes(byte codeGroupIndicator, byte codeOffsetIndicator)
        {
            int unwrappedEnd;
            var startCodeAlt1 = (byte)(codeGroupIndicator + 1);
            var startCodeAlt2 = (byte)(15 - codeGroupIndicator);

            byte endOffsetAlt1;
            // Starts up to 7 count the end up from the offset. Larger starts count it down from
            // 16.
            if (startCodeAlt1 <= 7)
            {
                endOffsetAlt1 = (byte)(codeOffsetIndicator + 1);
            }
            else
            {
                endOffsetAlt1 = (byte)(16 - codeOffsetIndicator);
            }

            var lengthAlt1 = (byte)(startCodeAlt1 + endOffsetAlt1 - 1);
            if (lengthAlt1 <= 15)
            {
                return startCodeAlt1;
            }

            byte endOffsetAlt2;
            if (startCodeAlt2 <= 7)
            {
                endOffsetAlt2 = (byte)(codeOffsetIndicator + 1);
            }
            else
            {
                endOffsetAlt2 = (byte)(16 - codeOffsetIndicator);
            }

            unwrappedEnd = startCodeAlt2 + endOffsetAlt2 - 1;
            if (unwrappedEnd <= 15)
            {
                return startCodeAlt2;
            }

            // Neither candidate fits, so the result is 0 codes.
            return 0;
        }

        /// <summary>
        /// Calculated the read transport block size (TBS) from the values received from the Cell UE log packet. TBS is
        /// the read index in a table where the index value is the sum of the TFRI value + a constant value characterized by
        /// modulation scheme and no of codes and either the L3_HS_PDSCH_TB_SIZE_BIT_ALIGNED or L3_HS_PDSCH_TB_SIZE_OCTET_ALIGNED
        /// table
        /// </summary>
        /// <param name="tfri">the TFRI received from the Cell UE log packet</param>
        /// <param name="modulation">the modulation scheme received from the Cell UE log packet</param>
        /// <param name="numCodes">the number of codes received from the calculated no.codes property</param>
        /// <param name="octetAligned">whether the octet aligned table should be used or the bit aligned table should be used</param>
        /// <returns>the TBS received from the standard table, -1 if invalid tfri value</returns>
        public static int CalculateTbs(byte tfri, ModulationScheme modulation, byte numCodes, bool octetAligned)
        {
            // TFRI 63 short-circuits to a TBS of 0 before any k0 lookup.
            if (tfri == 63)
            {
                return 0;
            }

            // k0 is 0 for an unsupported modulation or for more than 15 codes. In that case the
            // index is just the TFRI.
            var k0 = LookUpforK0(modulation, numCodes, octetAligned);
            int index = tfri + k0;

            // The tables are zero-based, hence the -1. Example: QPSK with 5 codes, bit aligned,
            // has k0 92, so TFRI 10 reads element 101, which is 1838. TFRI 0 with k0 0 gives index
            // -1, and the result is -1.
            return GetTransportBlockSizeFromIndex(index - 1, octetAligned);
        }

        /// <summary>
        /// Tables 7A to 7G hold 31 entries, one per CQI from 0 to 30. Entry 0 is 0, so CQI 0 adds
        /// nothing to a sum. Repeated values at the top are the ceiling for the categories that use
        /// the table.
        /// </summary>
        private static readonly int[] MappingCqiToTransportBlockSize_7A = new int[] {
              0,  137 ,   173 ,   233 ,   317 ,   377 ,   461 ,   650 ,   792 ,   931 ,   1262 ,  1483 ,  1742 ,  2279 ,  2583 ,  3319 ,  3565 ,  4189 ,  4664 ,  5287 ,
           5887 ,  6554 ,  7168 ,  7168 ,  7168 ,  7168 ,  7168 ,  7168 ,  7168 ,  7168 ,  7168 
        };

        private static readonly int[] MappingCqiToTransportBlockSize_7B = new int[] {
              0,  137 ,   173 ,   233 ,   317 ,   377 ,   461 ,   650 ,   792 ,   931 ,   1262 ,  1483 ,  1742 ,  2279 ,  2583 ,  3319 ,  3565 ,  4189 ,  4664 ,  5287 ,
           5887 ,  6554 ,  7168 ,  9719 , 11418 , 14411 , 14411 , 14411 , 14411 , 14411 , 14411 
        };

        private static readonly int[] MappingCqiToTransportBlockSize_7C = new int[] {
              0,  137 ,   173 ,   233 ,   317 ,   377 ,   461 ,   650 ,   792 ,   931 ,   1262 ,  1483 ,  1742 ,  2279 ,  2583 ,  3319 ,  3565 ,  4189 ,  4664 ,  5287 ,
           5887 ,  6554 ,  7168 ,  9719 , 11418 , 14411 , 17237 , 17237 , 17237 , 17237 , 17237 
        };

        private static readonly int[] MappingCqiToTransportBlockSize_7D = new int[] {
              0,  137 ,   173 ,   233 ,   317 ,   377 ,   461 ,   650 ,   792 ,   931 ,   1262 ,  1483 ,  1742 ,  2279 ,  2583 ,  3319 ,  3565 ,  4189 ,  4664 ,  5287 ,
           5887 ,  6554 ,  7168 ,  9719 , 11418 , 14411 , 17237 , 21754 , 23370 , 24222 , 25558 
        };

        private static readonly int[] MappingCqiToTransportBlockSize_7E = new int[] {
              0,  137 ,   173 ,   233 ,   317 ,   377 ,   461 ,   650 ,   792 ,   931 ,   1262 ,  1483 ,  1742 ,  2279 ,  2583 ,  3319 ,  3319 ,  3319 ,
           3319 ,  3319 ,  3319 ,  3319 ,  3319 ,  3319 ,  3319 ,  3319 ,  3319 ,  3319 ,  3319 ,  3319 ,  3319 
        };

        private static readonly int[] MappingCqiToTransportBlockSize_7F = new int[] {
              0,  136 ,   176 ,   232 ,   320 ,   376 ,   464 ,   648 ,   792 ,   928 ,   1264 ,  1488 ,  1744 ,  2288 ,  2592 ,  3328 ,  3576 ,
           4200 ,  4672 ,  5296 ,  5896 ,  6568 ,  7184 ,  9736 , 11432 , 14424 , 15776 , 21768 , 26504 , 32264 , 32264 
        };

        private static readonly int[] MappingCqiToTransportBlockSize_7G = new int[] {
              0,  136 ,   176 ,   232 ,   320 ,   376 ,   464 ,   648 ,   792 ,   928 ,   1264 ,  1488 ,  1744 ,  2288 ,  2592 ,  3328 ,  3576 ,  4200 ,  4672 ,
           5296 ,  5896 ,  6568 ,  7184 ,  9736 , 11432 , 14424 , 15776 , 21768 , 26504 , 32264 , 38576 
        };

        /// <summary>
        /// Tables 7H to 7K hold 15 entries, covering CQI 0 to 14. Unlike the tables above, their
        /// first entry is not 0.
        /// </summary>
        private static readonly int[] MappingCqiToTransportBlockSize_7H = new int[] {
           4581 , 4581 , 5101 , 6673 , 8574 , 10255 , 11835 , 14936 , 17548 , 20617 , 23370 , 23370 , 23370 , 23370 , 23370 
        };

        private static readonly int[] MappingCqiToTransportBlockSize_7I = new int[] {
           4581 , 4581 , 5101 , 6673 , 8574 , 10255 , 11835 , 14936 , 17548 , 20617 , 23370 , 25558 , 26969 , 27456 , 27952 
        };

        private static readonly int[] MappingCqiToTransportBlockSize_7J = new int[] {
           4592,  4592 , 5296 , 7312 , 9392, 11032, 14952, 17880, 21384, 24232, 27960, 32264, 32264, 32264, 32264
        };

        private static readonly int[] MappingCqiToTransportBlockSize_7K = new int[] {
           4592,  4592 , 5296 , 7312 , 9392, 11032, 14952, 17880, 21384, 24232, 27960, 32264, 36568, 39984, 42192
        };

        /// <summary>
        /// Reads a dual-block table, giving 0 for a CQI beyond its last entry.
        /// </summary>
        private static int DualBlockTbs(int[] table, byte cqi)
        {
            return cqi < table.Length ? table[cqi] : 0;
        }

        /// <summary>
        /// The bit aligned transport block size table, indexed by TFRI + k0.
        /// </summary>
        private static readonly int[] TfrTableBitAligned = new int[] {
                   137,  149,  161,  173,  185,  197,  209,  221,  233,  245,  257,  269,  281,  293,  305,  317,  329,  341,  353,  365, 
           377,  389,  401,  413,  425,  437,  449,  461,  473,  485,  497,  509,  521,  533,  545,  557,  569,  581,  593,  605, 
           616,  627,  639,  650,  662,  674,  686,  699,  711,  724,  737,  751,  764,  778,  792,  806,  821,  836,  851,  866, 
           882,  898,  914,  931,  947,  964,  982, 1000, 1018, 1036, 1055, 1074, 1093, 1113, 1133, 1154, 1175, 1196, 1217, 1239, 
          1262, 1285, 1308, 1331, 1356, 1380, 1405, 1430, 1456, 1483, 1509, 1537, 1564, 1593, 1621, 1651, 1681, 1711, 1742, 1773, 
          1805, 1838, 1871, 1905, 1939, 1974, 2010, 2046, 2083, 2121, 2159, 2198, 2238, 2279, 2320, 2362, 2404, 2448, 2492, 2537, 
          2583, 2630, 2677, 2726, 2775, 2825, 2876, 2928, 2981, 3035, 3090, 3145, 3202, 3260, 3319, 3379, 3440, 3502, 3565, 3630, 
          3695, 3762, 3830, 3899, 3970, 4042, 4115, 4189, 4265, 4342, 4420, 4500, 4581, 4664, 4748, 4834, 4921, 5010, 5101, 5193, 
          5287, 5382, 5480, 5579, 5680, 5782, 5887, 5993, 6101, 6211, 6324, 6438, 6554, 6673, 6793, 6916, 7041, 7168, 7298, 7430, 
          7564, 7700, 7840, 7981, 8125, 8272, 8422, 8574, 8729, 8886, 9047, 9210, 9377, 9546, 9719, 9894, 10073, 10255, 10440, 10629, 
           10821, 11017, 11216, 11418, 11625, 11835, 12048, 12266, 12488, 12713, 12943, 13177, 13415, 13657, 13904, 14155, 14411, 14671, 14936, 15206, 
           15481, 15761, 16045, 16335, 16630, 16931, 17237, 17548, 17865, 18188, 18517, 18851, 19192, 19538, 19891, 20251, 20617, 20989, 21368, 21754, 
           22147, 22548, 22955, 23370, 23792, 24222, 24659, 25105, 25558, 26020, 26490, 26969, 27456, 27952
        };

        /// <summary>
        /// The octet aligned transport block size table, indexed by TFRI + k0.
        /// </summary>
        private static readonly int[] TfrTableOctetAligned = new int[] {
                  120, 128, 136, 144, 152, 160, 168, 176, 184, 192, 200, 208, 216, 224, 232, 240, 248, 256, 264, 272, 
                  280, 288, 296, 304, 312, 320, 328, 336, 344, 352, 360, 368, 376, 384, 392, 400, 408, 416, 424, 440, 
                  448, 456, 464, 472, 480, 488, 496, 504, 512, 528, 536, 544, 552, 560, 576, 584, 592, 608, 616, 624, 
                  640, 648, 664, 672, 688, 696, 712, 728, 736, 752, 768, 776, 792, 808, 824, 840, 848, 864, 880, 896, 
                  912, 928, 952, 968, 984, 1000, 1016, 1040, 1056, 1072, 1096, 1112, 1136, 1152, 1176, 1200, 1216, 1240, 1264, 1288, 1312, 
                  1336, 1360, 1384, 1408, 1432, 1456, 1488, 1512, 1536, 1568, 1600, 1624, 1656, 1688, 1712, 1744, 1776, 1808, 1840, 1872, 
                  1912, 1944, 1976, 2016, 2048, 2088, 2128, 2168, 2200, 2240, 2288, 2328, 2368, 2408, 2456, 2496, 2544, 2592, 2632, 2680, 
                  2736, 2784, 2832, 2880, 2936, 2984, 3040, 3096, 3152, 3208, 3264, 3328, 3384, 3448, 3512, 3576, 3640, 3704, 3768, 3840, 
                  3912, 3976, 4048, 4120, 4200, 4272, 4352, 4432, 4512, 4592, 4672, 4760, 4848, 4936, 5024, 5112, 5208, 5296, 5392, 5488, 
                  5592, 5688, 5792, 5896, 6008, 6112, 6224, 6336, 6448, 6568, 6688, 6808, 6928, 7056, 7184, 7312, 7440, 7576, 7712, 7856, 
                  7992, 8136, 8288, 8440, 8592, 8744, 8904, 9064, 9224, 9392, 9560, 9736, 9912, 10088, 10272, 10456, 10648, 10840, 11032, 11232, 
                  11432, 11640, 11848, 12064, 12280, 12504, 12728, 12960, 13192, 13432, 13672, 13920, 14168, 14424, 14688, 14952, 15224, 15496, 15776, 16064, 
                 16352, 16648, 16944, 17256, 17568, 17880, 18200, 18536, 18864, 19208, 19552, 19904, 20264, 20632, 21000, 21384, 21768, 22160, 22560, 22968, 
                 23384, 23808, 24232, 24672, 25120, 25568, 26032, 26504, 26976, 27464, 27960, 28464, 28976, 29504, 30032, 30576, 31128, 31688, 32264, 32848, 33440, 34040, 
                 34656, 35280, 35920, 36568, 37224, 37896, 38576, 39272, 39984, 40704, 41440, 42192
        };

        /// <summary>
        /// Lookup for the k0 value from the specific table
        /// </summary>
        /// <param name="modulation">the modulation scheme character</param>
        /// <param name="numCodes">the expected number of codes</param>
        /// <param name="octetAligned">whether the octet aligned table should be used or the bit aligned table should be used</param>
        /// <returns>the k0 value required to lookup the tbs value, 0 if the number of codes or the modulation is not supported</returns>
        private static byte LookUpforK0(ModulationScheme modulation, byte numCodes, bool octetAligned)
        {
            // Each array has 16 entries indexed by numCodes from 0 to 15, and entry 0 is always 0.
            // The arrays are rebuilt on every call.
            var k0ForModulationQpsk = new byte[] { 0, 1, 40, 63, 79, 92, 102, 111, 118, 125, 131, 136, 141, 145, 150, 153 };
            var k0ForModulation16Qam = new byte[]{ 0, 40, 79, 102, 118, 131, 141, 150, 157, 164, 169, 175, 180, 184, 188, 192 };
            var k0ForModulationQpskOctetAligned = new byte[] { 0, 1, 58, 81, 97, 109, 119, 128, 136, 142, 148, 153, 158, 163, 167, 171 };
            var k0ForModulation16QamOctetAligned = new byte[] { 0, 58, 97, 119, 136, 148, 158, 167, 174, 181, 187, 192, 197, 201, 206, 209 };
            var k0ForModulation64Qam = new byte[] { 0, 81, 119, 142, 158, 171, 181, 190, 197, 204, 209, 215, 220, 224, 228, 233 };

            // This keeps numCodes inside the 16-entry arrays. Returning 0 sends the lookup to
            // index TFRI - 1.
            if (numCodes > 15)
            {
                return 0;
            }

            switch (modulation)
            {
                case ModulationScheme.ModulationQpsk:
                    return octetAligned ? k0ForModulationQpskOctetAligned[numCodes] : k0ForModulationQpsk[numCodes];
                case ModulationScheme.Modulation16Qam:
                    return octetAligned ? k0ForModulation16QamOctetAligned[numCodes] : k0ForModulation16Qam[numCodes];
                case ModulationScheme.Modulation64Qam:
                    // 64QAM has a single k0 column, used whatever octetAligned says. Its largest
                    // k0 of 233 plus TFRI 62, minus 1, is 294, the last octet-aligned index.
                    return k0ForModulation64Qam[numCodes];
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Helper function to decouple the two separate TFRI tables into one big table
        /// </summary>
        /// <param name="zeroBasedTbIndex">the zero based (meaning starting at 0) transport block size index into the relevant table</param>
        /// <param name="isOctetAligned">whether or not the table is octet aligned or bit aligned</param>
        /// <returns>the relevant transport block size</returns>
        private static int GetTransportBlockSizeFromIndex(int zeroBasedTbIndex, bool isOctetAligned)
        {
            // The bounds equal the table lengths: 295 octet-aligned entries and 254 bit-aligned
            // entries. The largest bit-aligned QPSK or 16QAM index is 192 + 62 - 1 = 253.
            if (isOctetAligned && zeroBasedTbIndex >= 0 && zeroBasedTbIndex < 295)
            {
                return TfrTableOctetAligned[zeroBasedTbIndex];
            }

            if (!isOctetAligned && zeroBasedTbIndex >= 0 && zeroBasedTbIndex < 254)
            {
                return TfrTableBitAligned[zeroBasedTbIndex];
            }

            // Negative or too-large indexes give -1, which CalculateTbs passes on to its caller.
            return -1;
        }

        /// <summary>
        /// Picks a CQI table from the UE category and, for some categories, the MIMO type and the
        /// 64QAM flag, then indexes it by CQI. Example: category 10 with CQI 25 gives 14411.
        /// </summary>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Not enough time to fix this now")]
        public static int CqiToTransportBlockSize(byte cqi, byte ueCategory, HspaMimoConfiguration mimoType, 
            bool is64QamConfigured)
        {
            int tbs = 0;

            // CQI values of 31 and above return 0 without a lookup. So do categories not listed
            // below, including 0 and anything above 24.
            if (cqi < 31)
            {
                switch (ueCategory)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                        tbs = MappingCqiToTransportBlockSize_7A[cqi];
                        break;
                    case 7:
                    case 8:
                        tbs = MappingCqiToTransportBlockSize_7B[cqi];
                        break;
                    case 9:
                        tbs = MappingCqiToTransportBlockSize_7C[cqi];
                        break;
                    case 10:
                        tbs = MappingCqiToTransportBlockSize_7D[cqi];
                        break;
                    case 11:
                    case 12:
                        tbs = MappingCqiToTransportBlockSize_7E[cqi];
                        break;

                    case 15:
                        // Categories 15 and 16 ignore the 64QAM flag. Categories 13 and 14 ignore
                        // the MIMO type.
                        if (mimoType == HspaMimoConfiguration.MimoDualBlock)
                        {
                            tbs = DualBlockTbs(MappingCqiToTransportBlockSize_7H, cqi);
                        }
                        else 
                        {
                            tbs = MappingCqiToTransportBlockSize_7C[cqi];
                        }
                        break;

                    case 13:
                        if (is64QamConfigured)
                        {
                            tbs =  MappingCqiToTransportBlockSize_7F[cqi];
                        }
                        else
                        {
                            tbs = MappingCqiToTransportBlockSize_7C[cqi];
                        }

                        break;

                    case 14:
                        if (is64QamConfigured)
                        {
                            tbs = MappingCqiToTransportBlockSize_7G[cqi];
                        }
                        else
                        {
                            tbs = MappingCqiToTransportBlockSize_7D[cqi];
                        }

                        break;

                    case 16:
                        if (mimoType == HspaMimoConfiguration.MimoDualBlock)
                        {
                            tbs = DualBlockTbs(MappingCqiToTransportBlockSize_7I, cqi);
                        }
                        else
                        {
                            tbs = MappingCqiToTransportBlockSize_7D[cqi];
                        }

                        break;

                    case 17:
                        // For categories 17 and 18, MIMO dual block is checked first, so it
                        // overrides the 64QAM flag.
                        if (mimoType == HspaMimoConfiguration.MimoDualBlock)
                        {
                            tbs = DualBlockTbs(MappingCqiToTransportBlockSize_7H, cqi);
                        }
                        else if (is64QamConfigured)
                        {
                            tbs = MappingCqiToTransportBlockSize_7F[cqi];
                        }
                        else
                        {
                            tbs = MappingCqiToTransportBlockSize_7C[cqi];
                        }
                        break;

                    case 18:
                        if (mimoType == HspaMimoConfiguration.MimoDualBlock)
                        {
                            tbs = DualBlockTbs(MappingCqiToTransportBlockSize_7I, cqi);
                        }
                        else if (is64QamConfigured)
                        {
                            tbs = MappingCqiToTransportBlockSize_7G[cqi];
                        }
                        else
                        {
                            tbs = MappingCqiToTransportBlockSize_7D[cqi];
                        }
                        break;

                    case 19:
                        // For categories 19 and 20, any MIMO value other than None and DualBlock
                        // falls back to the single-stream table chosen by the 64QAM flag.
                        if (mimoType == HspaMimoConfiguration.MimoNone)
                        {
                            tbs = (is64QamConfigured) ? MappingCqiToTransportBlockSize_7F[cqi] : MappingCqiToTransportBlockSize_7C[cqi];
                        }
                        else if (is64QamConfigured)
                        {
                            tbs = (mimoType == HspaMimoConfiguration.MimoDualBlock) ? DualBlockTbs(MappingCqiToTransportBlockSize_7J, cqi) : MappingCqiToTransportBlockSize_7F[cqi];
                        }
                        else
                        {
                            tbs = (mimoType == HspaMimoConfiguration.MimoDualBlock) ? DualBlockTbs(MappingCqiToTransportBlockSize_7H, cqi) : MappingCqiToTransportBlockSize_7C[cqi];
                        }
                        break;

                    case 20:
                        if (mimoType == HspaMimoConfiguration.MimoNone)
                        {
                            tbs = (is64QamConfigured) ? MappingCqiToTransportBlockSize_7G[cqi] : MappingCqiToTransportBlockSize_7D[cqi];
                        }
                        else if (is64QamConfigured)
                        {
                            tbs = (mimoType == HspaMimoConfiguration.MimoDualBlock) ? DualBlockTbs(MappingCqiToTransportBlockSize_7K, cqi) : MappingCqiToTransportBlockSize_7G[cqi];
                        }
                        else
                        {
                            tbs = (mimoType == HspaMimoConfiguration.MimoDualBlock) ? DualBlockTbs(MappingCqiToTransportBlockSize_7I, cqi) : MappingCqiToTransportBlockSize_7D[cqi];
                        }
                        break;

                    // Categories 21 to 24 ignore the MIMO type. Categories 21 and 22 also ignore
                    // the 64QAM flag.
                    case 21:
                        tbs = MappingCqiToTransportBlockSize_7C[cqi];
                        break;

                    case 22:
                        tbs = MappingCqiToTransportBlockSize_7D[cqi];

                        break;

                    case 23:
                        tbs = (is64QamConfigured) ? MappingCqiToTransportBlockSize_7F[cqi] : MappingCqiToTransportBlockSize_7C[cqi];
                        break;

                    case 24:
                        if (is64QamConfigured)
                        {
                            tbs = MappingCqiToTransportBlockSize_7G[cqi];
                        }
                        else
                        {
                            tbs = MappingCqiToTransportBlockSize_7D[cqi];
                        }
                        break;

                    default:
                        break;
                }
            }

            return tbs;
        }
    }
}
