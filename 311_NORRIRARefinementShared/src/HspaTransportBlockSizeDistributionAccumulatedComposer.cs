/*
 * Rebuilds a transport-block-size distribution by remapping an accumulated per-index distribution
 * onto positions in the current transport block size list. The latest value of each of three input
 * elements is cached in a field. BaseComposerTask routes them: the by-index table is only stored,
 * while the size list and the accumulated distribution each trigger a recompute. A recompute runs
 * only when all three cached elements are in context; otherwise SetOutOfContext is called.
 * CreateDistributionValue splits each possible key into reused-code count, assigned-code count and
 * TBS index. It then maps that index to a size, finds the size's position in the size list, and
 * sums counts under a key rebuilt from that position.
 */
using System.Collections.Generic;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.HspaTransportBlockSize)]
    [ComposerDependency(InformationElementIdentity.HspaTransportBlockSizeByIndex)]
    [ComposerDependency(InformationElementIdentity.HspaTransportBlockSizeDistributionByIndexAccumulated)]
    public abstract class HspaTransportBlockSizeDistributionAccumulatedComposer : NORRIRA.InformationElement.HspaTransportBlockSizeDistributionAccumulatedComposer
    {
        /// <summary>
        /// Current size list; the position of a size in its Value becomes the third key component
        /// of the output.
        /// </summary>
        private HspaTransportBlockSize latestHspaTransportBlockSize;
        /// <summary>
        /// Table mapping a TBS index to a block size. It is stored without a recompute, so a change
        /// only takes effect at the next size-list or distribution update.
        /// </summary>
        private HspaTransportBlockSizeByIndex latestHspaTransportBlockSizeByIndex;
        /// <summary>
        /// Source of the possible keys and of the counts that are redistributed.
        /// </summary>
        private HspaTransportBlockSizeDistributionByIndexAccumulated latestHspaTransportBlockSizeDistributionByIndexAccumulated;

        /// <summary>
        /// Build a task that recognizes dependency on <see cref="HspaTransportBlockSize"/> and <see cref="HspaTransportBlockSizeByIndex"/> and <see cref="HspaTransportBlockSizeDistributionByIndexAccumulated"/>.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            // Each read of the property builds a new task over the same cached fields.
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<HspaTransportBlockSize>
                    (
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.HspaTransportBlockSize),
                        OnHspaTransportBlockSize
                    ),
                    ComposerTaskBuilder.Receive<HspaTransportBlockSizeByIndex>
                    (
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.HspaTransportBlockSizeByIndex),
                        ie => latestHspaTransportBlockSizeByIndex  = ie
                    ),
                    ComposerTaskBuilder.Receive<HspaTransportBlockSizeDistributionByIndexAccumulated>
                    (
                        ie => ie.IsInformationElement(NORRIRA.IdentityRepository.InformationElementIdentity.HspaTransportBlockSizeDistributionByIndexAccumulated),
                        OnHspaTransportBlockSizeDistributionByIndexAccumulated
                    )
                );
            }
        }

        /// <summary>
        /// The element is cached before the check, so a later update of either other input can use
        /// it even if this one was rejected.
        /// </summary>
        private void OnHspaTransportBlockSize(HspaTransportBlockSize ie)
        {
            latestHspaTransportBlockSize = ie;
            // The incoming list, the cached by-index table and the cached accumulated distribution
            // must all be in context. Otherwise the output goes out of context until all are valid again.
            if (ie.InContext && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestHspaTransportBlockSizeDistributionByIndexAccumulated)
                && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestHspaTransportBlockSizeByIndex))
            {
                // The computed value can be null when a mapped size is missing from the size list;
                // it is passed to SetDistributionValue unchanged.
                SetDistributionValue(CreateDistributionValue());
            }
            else
            {
                SetOutOfContext();
            }
        }

        private void OnHspaTransportBlockSizeDistributionByIndexAccumulated(HspaTransportBlockSizeDistributionByIndexAccumulated ie)
        {
            latestHspaTransportBlockSizeDistributionByIndexAccumulated = ie;
            // Mirrors the size-list handler: cache first, then recompute only when all three
            // inputs are in context.
            if (ie.InContext && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestHspaTransportBlockSize)
                && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestHspaTransportBlockSizeByIndex))
            {
                SetDistributionValue(CreateDistributionValue());
            }
            else
            {
                SetOutOfContext();
            }
        }

        private IDictionary<int, int> CreateDistributionValue()
        {
            // These counts are reassigned for every key, so their initial values never reach the
            // output.
            var reusedCodeCount = 0;
            var assignedCodeCount = 0;
            int? mappedIndex;
            int subkey;
            var valueObjectDictionary = new Dictionary<int, int>();

            // Every possible key is visited, and GetTransportBlockCount then reads that key's
            // count from Value.
            foreach (int key in latestHspaTransportBlockSizeDistributionByIndexAccumulated.PossibleKeys)
            {
                //Extract Keys
                reusedCodeCount = HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.OptimizedCalculateKeyComponentFromMultidimensionalKey(key, 0);   //first key = number of reused codes
                assignedCodeCount = HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.OptimizedCalculateKeyComponentFromMultidimensionalKey(key, 1);   //second key = number of assigned codes
                int transportBlockSizeIndex = HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.OptimizedCalculateKeyComponentFromMultidimensionalKey(key, 2);   //third key = TBS index

                //Extract current Transport Block Size (L1 Indication)
                mappedIndex = latestHspaTransportBlockSizeByIndex.ToInt32(transportBlockSizeIndex);
                // A TBS index with no entry in the by-index table is skipped and adds nothing to
                // the output.
                if (!mappedIndex.HasValue)
                {
                    continue;
                }

                // Lookup is by size, so the first position holding that size wins if the list
                // repeats it.
                var mappedIndexKey = FindIndexOfValue(latestHspaTransportBlockSize.Value, mappedIndex.Value);
                if (mappedIndexKey < 0)
                {
                    // A single size that cannot be found abandons the whole result, discarding
                    // entries already built, and the caller receives null.
                    return null;
                }
                // Makes the position one-based. For example, if TBS index 7 maps to size 600 and
                // the size list is [null, 320, 600], the search returns 2 and the key component
                // becomes 3.
                mappedIndexKey += 1;      //Correct the index value
                subkey = HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.OptimizedCalculateKeyFromMultidimensionalCoordinate
                    (reusedCodeCount, assignedCodeCount, mappedIndexKey);

                //Check the Through put value exists for the extracted reuse and assigned code count
                if (subkey >= 0)       // If this Assigned and reused code count in valid
                {
                    // The count is read with the original TBS index but stored under the remapped
                    // subkey. Several TBS indices mapping to the same size therefore sum into one
                    // entry.
                    var transportBlockCount = HspaTransportBlockSizeDistributionHelper.GetTransportBlockCount
                        (latestHspaTransportBlockSizeDistributionByIndexAccumulated.Value, reusedCodeCount, assignedCodeCount, transportBlockSizeIndex);

                    AddValueToDictionary(ref valueObjectDictionary, subkey, transportBlockCount);

                    // Ensures the companion code-count combinations exist for the same position.
                    // For (reused 1, assigned 1), keys (2,1) and (1,2) are seeded; for (2,1) and
                    // (1,2), key (1,1) is seeded. Seeding with zero creates a missing key and
                    // leaves an existing sum unchanged.
                    if (assignedCodeCount == 1 && reusedCodeCount == 1)
                    {
                        var sessionSetIndex = HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.OptimizedCalculateKeyFromMultidimensionalCoordinate
                            (2, 1, mappedIndexKey);
                        AddValueToDictionary(ref valueObjectDictionary, sessionSetIndex, 0);

                        var queueingClassfierIndex = HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.OptimizedCalculateKeyFromMultidimensionalCoordinate
                            (1, 2, mappedIndexKey);
                        AddValueToDictionary(ref valueObjectDictionary, queueingClassfierIndex, 0);
                    }
                    else if (assignedCodeCount == 1 && reusedCodeCount == 2)
                    {
                        var macRenbebexReset1SegmentationUnsuccessfulCount_Index = HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.OptimizedCalculateKeyFromMultidimensionalCoordinate
                            (1, 1, mappedIndexKey);
                        AddValueToDictionary(ref valueObjectDictionary, macRenbebexReset1SegmentationUnsuccessfulCount_Index, 0);
                    }
                    else if (assignedCodeCount == 2 && reusedCodeCount == 1)
                    {
                        var macRenbebexReset2SegmentationUnsuccessfulCount_Index = HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.OptimizedCalculateKeyFromMultidimensionalCoordinate
                            (1, 1, mappedIndexKey);
                        AddValueToDictionary(ref valueObjectDictionary, macRenbebexReset2SegmentationUnsuccessfulCount_Index, 0);
                    }
                }
            }
            // The result is empty when every key was skipped by the by-index lookup or the subkey
            // check.
            return valueObjectDictionary;
        }

        /// <summary>
        /// Linear scan that ignores null entries; returns -1 when the value is absent or the list
        /// is empty.
        /// </summary>
        private static int FindIndexOfValue(IReadOnlyList<int?> values, int value)
        {
            for (var index = 0; index < values.Count; index++)
            {
                var item = values[index];
                if (item != null && item.Value == value)
                {
                    return index;
                }
            }
            return -1;
        }

        /// <summary>
        /// Helper function to add the value for a given key from the raw decoded table.
        /// if the key already exist, value is added to the existing value.
        /// </summary>
        /// <param name="valueDictionary">Destination dictionary</param>
        /// <param name="key">Key to be used in destination dictionary</param>
        /// <param name="value">Value to be checked and added to destination dictionary</param>
        private static void AddValueToDictionary(ref Dictionary<int, int> valueDictionary, int key, int value)
        {
            // Adding a zero value still creates the key, which the seeding in
            // CreateDistributionValue relies on.
            if (valueDictionary.ContainsKey(key))
            {
                valueDictionary[key] += value;
            }
            else
            {
                valueDictionary[key] = value;
            }
        }
    }
}
