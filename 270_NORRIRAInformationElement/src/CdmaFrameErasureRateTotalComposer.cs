/*
 * Base for composers that publish CdmaFrameErasureRateTotal elements. Create builds and sends an
 * element holding a percentage on every call. CreateOutOfContext sends an element built without a
 * value, and only when the last element sent is in context. Both methods store what they send in
 * LatestCdmaFrameErasureRateTotal, which the next out-of-context check reads.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaFrameErasureRateTotal)]
    public abstract class CdmaFrameErasureRateTotalComposer : Composer
    {
        protected void Create(DataModel.UtcTime utcTime, PercentageValue value)
        {
            LatestCdmaFrameErasureRateTotal = new CdmaFrameErasureRateTotal(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaFrameErasureRateTotal);
        }

        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            // If nothing has been sent yet, or the latest element is not in context, nothing is
            // sent.
            if (LatestCdmaFrameErasureRateTotal != null && LatestCdmaFrameErasureRateTotal.InContext)
            {
                LatestCdmaFrameErasureRateTotal = new CdmaFrameErasureRateTotal(utcTime, ProviderInstanceIdentity);

                Send(LatestCdmaFrameErasureRateTotal);
            }
        }

        protected CdmaFrameErasureRateTotal LatestCdmaFrameErasureRateTotal { get; private set; }
    }
}
