/*
 * Base for composers that emit CdmaRfchFrameLength elements and hold the latest one sent in
 * LatestCdmaRfchFrameLength. CreateIfChanged sends a new element for each DataSize that differs
 * from the latest one in context. CreateOutOfContext sends an element with no value only when the
 * latest is still in context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaRfchFrameLength)]
    public abstract class CdmaRfchFrameLengthComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if((LatestCdmaRfchFrameLength != null) && LatestCdmaRfchFrameLength.InContext)
            {
                LatestCdmaRfchFrameLength = new CdmaRfchFrameLength(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaRfchFrameLength);
            }
        }
        
        /// <summary>
        /// Equality uses DataSize.CompareTo, so a value comparing as 0 against the latest
        /// in-context element is dropped; after an out-of-context element, even the same value is
        /// sent again.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, DataSize value)
        {
            if((LatestCdmaRfchFrameLength != null) && LatestCdmaRfchFrameLength.InContext &&
                (LatestCdmaRfchFrameLength.Value.CompareTo(value) == 0))
            {
                return;
            }

            LatestCdmaRfchFrameLength = new CdmaRfchFrameLength(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaRfchFrameLength);
        }

        protected CdmaRfchFrameLength LatestCdmaRfchFrameLength { get; private set; }
    }
}
