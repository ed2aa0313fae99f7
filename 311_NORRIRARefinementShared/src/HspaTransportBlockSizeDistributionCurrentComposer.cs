/*
 * Re-keys the current per-index transport block size distribution so that each entry is keyed by
 * the size's position in the latest transport block size list. The latest size list, the
 * size-by-index table and the current distribution are cached in fields. A new size list or a new
 * distribution triggers a rebuild. A size-by-index element is only stored and takes effect on the
 * next rebuild. The output is set only when both the size list and the distribution are in
 * context; otherwise SetOutOfContext is called. CreateDistributionValue decodes every possible key
 * into two tfri components and an index, then maps the index to a size and the size to its list
 * position. It then re-encodes the key.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.HspaTransportBlockSize)]
    [ComposerDependency(InformationElementIdentity.HspaTransportBlockSizeByIndex)]
    [ComposerDependency(InformationElementIdentity.HspaTransportBlockSizeDistributionByIndexCurrent)]
    public abstract class HspaTransportBlockSizeDistributionCurrentComposer
        : NORRIRA.InformationElement.HspaTransportBlockSizeDistributionCurrentComposer
    {
        protected HspaTransportBlockSizeDistributionCurrentComposer()
        {
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.HspaTransportBlockSize), (HspaTransportBlockSize ie) => OnHspaTransportBlockSize(ie)),
                                                  ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.HspaTransportBlockSizeByIndex),
                                                                            (HspaTransportBlockSizeByIndex ie) => latestHspaTransportBlockSizeByIndex = ie),
                                                  ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.HspaTransportBlockSizeDistributionByIndexCurrent),
                                                                            (HspaTransportBlockSizeDistributionByIndexCurrent ie) => OnHspaTransportBlockSizeDistributionByIndexCurrent(ie)));    
            }
        }

        private void OnHspaTransportBlockSize(HspaTransportBlockSize ie)
        {
            latestHspaTransportBlockSize = ie;
            // Both the new size list and the cached distribution must be in context before a
            // rebuild is attempted. A missing distribution counts as not in context.
            if (ie.InContext && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestHspaTransportBlockSizeDistributionByIndexCurrent))
            {
                SetDistributionValue(CreateDistributionValue());
            }
            else
            {
                SetOutOfContext();
            }
        }

        private void OnHspaTransportBlockSizeDistributionByIndexCurrent(HspaTransportBlockSizeDistributionByIndexCurrent ie)
        {
            latestHspaTransportBlockSizeDistributionByIndexCurrent = ie;

            // The distribution is cached before these checks, so a later in-context size list can
            // still use it.
            if (!ie.InContext)
                SetOutOfContext();
            else if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestHspaTransportBlockSize))
                SetDistributionValue(CreateDistributionValue());
            else
                SetOutOfContext();
        }

        private IDictionary<int,int> CreateDistributionValue()
        {
            // Without an in-context size-by-index table, null is handed to SetDistributionValue
            // unchanged.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestHspaTransportBlockSizeByIndex))
                return null;
            Dictionary<int, int> accumulated = new Dictionary<int, int>();
            foreach (int key in latestHspaTransportBlockSizeDistributionByIndexCurrent.PossibleKeys)
            {
                int tfri1 = HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.OptimizedCalculateKeyComponentFromMultidimensionalKey(key, 0);
                int tfri2 = HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.OptimizedCalculateKeyComponentFromMultidimensionalKey(key, 1);
                int index = HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.OptimizedCalculateKeyComponentFromMultidimensionalKey(key, 2);
                // Indices for which the table has no size are skipped.
                int? size = latestHspaTransportBlockSizeByIndex.ToInt32(index);
                if (size.HasValue)
                {
                    int sizeIndex = FindIndexOfValue(latestHspaTransportBlockSize.Value, size.Value);
                    // If a size is absent from the size list, the whole result is abandoned as
                    // null rather than returned partly filled.
                    if (sizeIndex < 0)
                        return null;
                    else
                        sizeIndex++;
                    int accumulatedKey = HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.OptimizedCalculateKeyFromMultidimensionalCoordinate(tfri1, tfri2, sizeIndex);
                    // Coordinates that the descriptor cannot encode give a negative key and are
                    // left out.
                    if (accumulatedKey >= 0)
                    {
                        int transportBlockCount = HspaTransportBlockSizeDistributionHelper.GetTransportBlockCount(latestHspaTransportBlockSizeDistributionByIndexCurrent.Value, tfri1, tfri2, index);
                        // When two indices with the same tfri pair map to the same size, they
                        // produce the same key. Only the first count is kept.
                        if (!accumulated.ContainsKey(accumulatedKey))
                            accumulated.Add(accumulatedKey, transportBlockCount);
                    }
                }
            }
            return accumulated;
        }

        /// <summary>
        /// Linear search that skips null entries and returns the first matching position, or -1 if
        /// there is none. For example, with values [null, 300, 500] and value 500, it returns 2.
        /// </summary>
        private static int FindIndexOfValue(IReadOnlyList<int?> values, int value)
        {
            for (int index = 0; index < values.Count; index++)
            {
                int? current = values[index];
                if (current.HasValue)
                {
                    if (current.Value == value)
                        return index;
                }
            }
            return -1;
        }

        private HspaTransportBlockSize latestHspaTransportBlockSize;
        private HspaTransportBlockSizeByIndex latestHspaTransportBlockSizeByIndex;
        private HspaTransportBlockSizeDistributionByIndexCurrent latestHspaTransportBlockSizeDistributionByIndexCurrent;
    }
}
