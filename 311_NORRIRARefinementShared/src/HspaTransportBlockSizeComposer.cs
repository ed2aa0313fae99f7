/*
 * Builds the sorted set of distinct HSPA transport block sizes seen in an accumulated by-index
 * distribution. It translates each index with the most recently received by-index information
 * element. That element is cached when it arrives, and each distribution update reads it. Sizes
 * accumulate across updates and are cleared only when either input is out of context.
 */
using System;
using System.Collections.Generic;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.
        HspaTransportBlockSizeDistributionByIndexAccumulated)]
    [ComposerDependency(InformationElementIdentity.
        HspaTransportBlockSizeByIndex)]
    public abstract class HspaTransportBlockSizeComposer :
        NORRIRA.InformationElement.HspaTransportBlockSizeComposer
    
    {
        /// <summary>
        /// Routes accumulated distributions to the handler. A by-index element is only cached, so
        /// it must arrive before a distribution can be translated.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive
                    <HspaTransportBlockSizeDistributionByIndexAccumulated>(
                        ie => ie.IsInformationElement(
                        InformationElementIdentity.
                        HspaTransportBlockSizeDistributionByIndexAccumulated),
                        OnHspaTransportBlockSizeDistributionByIndexAccumulated),
                        ComposerTaskBuilder.Receive
                        <HspaTransportBlockSizeByIndex>(
                        ie => ie.IsInformationElement(
                        InformationElementIdentity.
                        HspaTransportBlockSizeByIndex),
                        ie=>latestHspaTransportBlockSizeByIndex=ie)
                );
            }
        }

        /// <summary>
        /// Distinct sizes kept across calls and kept sorted; this is the value passed to
        /// CreateIfChanged.
        /// </summary>
        readonly List<int> transportBlockSizes = new List<int>();

        /// <summary>
        /// Latest index-to-size mapping; null until the first by-index element arrives.
        /// </summary>
        HspaTransportBlockSizeByIndex latestHspaTransportBlockSizeByIndex;

        void OnHspaTransportBlockSizeDistributionByIndexAccumulated(
            HspaTransportBlockSizeDistributionByIndexAccumulated ie)
        {
            // Both the distribution and the cached mapping must be in context; otherwise the else
            // branch resets the output.
            if(ie.InContext && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestHspaTransportBlockSizeByIndex))
            {
                foreach (int key in ie.PossibleKeys)
                {
                    // Extracts key component 2 of the multidimensional key, which is then used as
                    // the index into the mapping.
                    int transportBlockSizeByIndex =
                        HspaTransportBlockSizeDistributionByIndexAccumulatedDescriptor.
                        OptimizedCalculateKeyComponentFromMultidimensionalKey(
                        key,
                        2);

                    int? tbs = latestHspaTransportBlockSizeByIndex.ToInt32(
                        transportBlockSizeByIndex, NORRIRA.DataModel.Unit.Number);

                    // An index with no size is skipped, and a size already present is not added
                    // twice. For example, keys mapping to 1200, 800 and 1200 add 1200 and 800 once
                    // each.
                    if (tbs != null &&
                        !transportBlockSizes.Contains(tbs.Value))
                    {
                        transportBlockSizes.Add(tbs.Value);
                    }
                }
                // Sorting before publishing keeps the list order independent of key order, so
                // CreateIfChanged compares like with like.
                transportBlockSizes.Sort();
                CreateIfChanged(ie.UtcTime, transportBlockSizes);
            }
            else
            {
                // Clearing here means the next in-context update rebuilds the list from empty
                // instead of adding to stale sizes.
                transportBlockSizes.Clear();
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
