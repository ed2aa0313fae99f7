/*
 * Keeps transport block counts in a caller-owned dictionary keyed by one integer that
 * HspaTransportBlockSizeDistributionAccumulatedDescriptor builds from a carrier, MIMO stream and
 * transport block size index. The add methods check each index against the dimension bounds read
 * at class load, build the key, then start or raise its count.
 * AddTransportBlockSizeDistributionValue merges a whole second distribution. The query methods
 * read totals, per-coordinate counts, or how many sizes a carrier and stream have.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using JetBrains.Annotations;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public static class HspaTransportBlockSizeDistributionHelper
    {
        /// <summary>
        /// Bounds for each dimension are read once, when the class is first used, and are checked
        /// by VerifyValidInputParameters before any key is built.
        /// </summary>
        private static readonly int MinCarrierIndex = ExtendsInformationElementDimensionIdentity.MinIndex(HspaTransportBlockSizeDistributionDimensionIdentity.Carrier);
        private static readonly int MinStreamIndex = ExtendsInformationElementDimensionIdentity.MinIndex(HspaTransportBlockSizeDistributionDimensionIdentity.MimoStream);
        private static readonly int MinTbsIndex = ExtendsInformationElementDimensionIdentity.MinIndex(HspaTransportBlockSizeDistributionDimensionIdentity.TransportBlockSize);

        private static readonly int MaxCarrierIndex = ExtendsInformationElementDimensionIdentity.MaxIndex(HspaTransportBlockSizeDistributionDimensionIdentity.Carrier);
        private static readonly int MaxStreamIndex = ExtendsInformationElementDimensionIdentity.MaxIndex(HspaTransportBlockSizeDistributionDimensionIdentity.MimoStream);
        private static readonly int MaxTbsIndex = ExtendsInformationElementDimensionIdentity.MaxIndex(HspaTransportBlockSizeDistributionDimensionIdentity.TransportBlockSize);

        /// <summary>
        /// Records one block at the coordinate: a key not yet present starts at 1, and an existing
        /// key goes up by 1. An out-of-range index throws ArgumentException before the dictionary
        /// is touched.
        /// </summary>
        public static void AddTransportBlock([NotNull] IDictionary<int, int> transportBlockCounts, int carrierIndex, int mimoStreamIndex, int transportBlockSizeIndex)
        {
            VerifyValidInputParameters(carrierIndex, mimoStreamIndex, transportBlockSizeIndex);

            int tbsAccumulatedPairKey = HspaTransportBlockSizeDistributionAccumulatedDescriptor.OptimizedCalculateKeyFromMultidimensionalCoordinate(carrierIndex, mimoStreamIndex, transportBlockSizeIndex);
            if (transportBlockCounts.ContainsKey(tbsAccumulatedPairKey))
            {
                transportBlockCounts[tbsAccumulatedPairKey] = transportBlockCounts[tbsAccumulatedPairKey] + 1;
            }
            else
            {
                transportBlockCounts[tbsAccumulatedPairKey] = 1;
            }
        }

        /// <summary>
        /// Works like AddTransportBlock but adds range instead of 1, so a key holding 3 with range
        /// 4 becomes 7. The range value is not checked, so zero or negative amounts are stored or
        /// added as given.
        /// </summary>
        public static void AddRangeOfTransportBlock([NotNull] IDictionary<int, int> transportBlockCounts, int carrierIndex, int mimoStreamIndex, int transportBlockSizeIndex, int range)
        {
            VerifyValidInputParameters(carrierIndex, mimoStreamIndex, transportBlockSizeIndex);

            int tbsAccumulatedPairKey = HspaTransportBlockSizeDistributionAccumulatedDescriptor.OptimizedCalculateKeyFromMultidimensionalCoordinate(carrierIndex, mimoStreamIndex, transportBlockSizeIndex);
            if (transportBlockCounts.ContainsKey(tbsAccumulatedPairKey))
            {
                transportBlockCounts[tbsAccumulatedPairKey] = transportBlockCounts[tbsAccumulatedPairKey] + range;
            }
            else
            {
                transportBlockCounts[tbsAccumulatedPairKey] = range;
            }
        }

        /// <summary>
        /// Merges another distribution key by key, adding to keys already present and copying the
        /// rest. For example, {k1:2} merged with {k1:3, k2:1} gives {k1:5, k2:1}. Keys are not
        /// range-checked, and a null addedValue leaves the target unchanged.
        /// </summary>
        public static void AddTransportBlockSizeDistributionValue([NotNull] IDictionary<int, int> transportBlockCounts, [NotNull] IReadOnlyDictionary<int, int> addedValue)
        {
            if (addedValue == null)
                return;

            foreach (KeyValuePair<int, int> pair in addedValue)
            {
                int key = pair.Key;
                if (transportBlockCounts.ContainsKey(key))
                {
                    transportBlockCounts[key] = transportBlockCounts[key] + pair.Value;
                }
                else
                {
                    transportBlockCounts[key] = pair.Value;
                }
            }
        }

        public static int GetTotalBlockCount([NotNull] IReadOnlyDictionary<int, int> transportBlockCounts)
        {
            // Enumerable.Sum over ints throws OverflowException if the total exceeds int range; an
            // empty dictionary gives 0.
            return transportBlockCounts.Values.Sum();
        }

        /// <summary>
        /// Returns how many distinct keys exist for the carrier and stream, not how many blocks, by
        /// comparing key components 0 and 1 on every entry. For example, sizes 5 and 9 on carrier
        /// 0, stream 1, with counts 10 and 2, give 2.
        /// </summary>
        public static int GetBlockSizeCount([NotNull] IReadOnlyDictionary<int, int> transportBlockCounts, int carrierIndex, int mimoStreamIndex)
        {
            int count = 0;
            foreach (KeyValuePair<int, int> pair in transportBlockCounts)
            {
                if (HspaTransportBlockSizeDistributionAccumulatedDescriptor.OptimizedCalculateKeyComponentFromMultidimensionalKey(pair.Key, 0) == carrierIndex &&
                    HspaTransportBlockSizeDistributionAccumulatedDescriptor.OptimizedCalculateKeyComponentFromMultidimensionalKey(pair.Key, 1) == mimoStreamIndex)
                {
                    ++count;
                }
            }

            return count;
        }

        /// <summary>
        /// Reads the count at one coordinate and returns 0 for a coordinate never added. Unlike the
        /// add methods, it does not range-check the indices.
        /// </summary>
        public static int GetTransportBlockCount([NotNull] IReadOnlyDictionary<int, int> transportBlockCounts, int carrierIndex, int mimoStreamIndex, int transportBlockSizeIndex)
        {
            int key = HspaTransportBlockSizeDistributionAccumulatedDescriptor.OptimizedCalculateKeyFromMultidimensionalCoordinate(carrierIndex, mimoStreamIndex, transportBlockSizeIndex);

            int transportBlockCount;
            if (transportBlockCounts.TryGetValue(key, out transportBlockCount) == false)
                return 0;

            return transportBlockCount;
        }

        /// <summary>
        /// Throws ArgumentException for the first index found outside its bounds. The bounds are
        /// inclusive, so the minimum and maximum indices themselves pass.
        /// </summary>
        private static void VerifyValidInputParameters(int carrierIndex, int streamIndex, int transportBlockSizeIndex)
        {
            if (carrierIndex < MinCarrierIndex || carrierIndex > MaxCarrierIndex)
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Carrier index must be between {0} and {1}, was {2}.", MinCarrierIndex, MaxCarrierIndex, carrierIndex), "carrierIndex");

            if (streamIndex < MinStreamIndex || streamIndex > MaxStreamIndex)
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "MIMO stream index must be between {0} and {1}, was {2}.", MinStreamIndex, MaxStreamIndex, streamIndex), "streamIndex");

            if (transportBlockSizeIndex < MinTbsIndex || transportBlockSizeIndex > MaxTbsIndex)
                throw new ArgumentException(string.Format(CultureInfo.InvariantCulture, "Transport block size index must be between {0} and {1}, was {2}.", MinTbsIndex, MaxTbsIndex, transportBlockSizeIndex), "transportBlockSizeIndex");
        }
    }
}
