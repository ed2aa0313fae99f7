/*
 * Keeps a running per-key total of HSPA transport block size distributions and resets it when the
 * HSPA session type changes or loses context. BaseComposerTask sends session-type elements to
 * OnHspaSessionType and current distributions to
 * OnHspaTransportBlockSizeDistributionByIndexCurrent. Both handlers share the accumulatedValue
 * dictionary, and the session handler also keeps the last session type. Each in-context current
 * distribution is merged into the total, and the whole total is published. A reset publishes
 * out-of-context instead. Only the session handler clears the total, so distributions that arrive
 * before any session type still accumulate.
 */
using System.Collections.Generic;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.InformationElement;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.HspaTransportBlockSizeDistributionByIndexCurrent)]
    [ComposerDependency(InformationElementIdentity.HspaSessionType)]
    public abstract class HspaTransportBlockSizeDistributionByIndexAccumulatedComposer
        : NORRIRA.InformationElement.HspaTransportBlockSizeDistributionByIndexAccumulatedComposer
    {
        protected HspaTransportBlockSizeDistributionByIndexAccumulatedComposer()
        {
            accumulatedValue = new Dictionary<int, int>();            
        }

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.HspaSessionType), (HspaSessionType ie) => OnHspaSessionType(ie)),
                                                  ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.HspaTransportBlockSizeDistributionByIndexCurrent),
                                                                            (HspaTransportBlockSizeDistributionByIndexCurrent ie) => OnHspaTransportBlockSizeDistributionByIndexCurrent(ie)));
            }
        }

        private void OnHspaSessionType(HspaSessionType ie)
        {
            // The total is reset when the incoming type is out of context, when there is no
            // earlier in-context type, or when both are in context but their values differ. An
            // in-context repeat of the same value keeps accumulating.
            if (ie.InContext && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(latestHspaSessionType))
            {
                if (ie.Value != latestHspaSessionType.Value)
                {
                    accumulatedValue = new Dictionary<int, int>();
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                accumulatedValue = new Dictionary<int, int>();
                CreateOutOfContext(ie.UtcTime);
            }
            // The type is stored even when out of context, so the next in-context type after it
            // also goes through the reset branch.
            latestHspaSessionType = ie;
        }

        private void OnHspaTransportBlockSizeDistributionByIndexCurrent(HspaTransportBlockSizeDistributionByIndexCurrent ie)
        {
            // Out-of-context distributions are dropped without publishing anything, so the total
            // is left as it was.
            if (ie.InContext == false)
                return;

            // The helper merges this element's distribution into the running dictionary, and
            // Create then publishes the full total under this element's time.
            HspaTransportBlockSizeDistributionHelper.AddTransportBlockSizeDistributionValue(accumulatedValue, ie.Value);
            Create(ie.UtcTime, accumulatedValue);
        }

        private IDictionary<int, int> accumulatedValue;
        private HspaSessionType latestHspaSessionType;
    }
}
