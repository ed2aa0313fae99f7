/*
 * Base for composers of CdmaFrameOffset elements. Create sends a new element holding a value on
 * every call, even when the value repeats. CreateOutOfContext sends an element without a value
 * only when a previous element exists and is in context.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaFrameOffset)]
    public abstract class CdmaFrameOffsetComposer : Composer
    {
        protected void Create(UtcTime utcTime, double value)
        {
            LatestCdmaFrameOffset = new CdmaFrameOffset(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaFrameOffset);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCdmaFrameOffset == null || !LatestCdmaFrameOffset.InContext)
            {
                return;
            }
            LatestCdmaFrameOffset = new CdmaFrameOffset(utcTime, ProviderInstanceIdentity);

            Send(LatestCdmaFrameOffset);
        }

        /// <summary>
        /// Holds the last element sent by either method and starts out null.
        /// </summary>
        protected CdmaFrameOffset LatestCdmaFrameOffset { get; private set; }
    }
}
