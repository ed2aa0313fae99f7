/*
 * Base for composers of CdmaFsch0FrameLength elements. CreateIfChanged sends only when there is no
 * previous element, when the previous one is out of context, or when its DataSize compares
 * unequal. CreateOutOfContext sends an element without a value only when the previous one is in
 * context.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaFsch0FrameLength)]
    public abstract class CdmaFsch0FrameLengthComposer : Composer
    {
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestCdmaFsch0FrameLength != null && (LatestCdmaFsch0FrameLength.InContext))
            {
                LatestCdmaFsch0FrameLength = new CdmaFsch0FrameLength(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaFsch0FrameLength);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, DataSize value)
        {
            // The null and InContext tests run first and short-circuit, so CompareTo runs only
            // against the value of an in-context element.
            if (LatestCdmaFsch0FrameLength == null 
                || (!LatestCdmaFsch0FrameLength.InContext) 
                || LatestCdmaFsch0FrameLength.Value.CompareTo(value) != 0)
            {
                LatestCdmaFsch0FrameLength = new CdmaFsch0FrameLength(utcTime, ProviderInstanceIdentity, value);
                Send(LatestCdmaFsch0FrameLength);
            }
        }

        protected CdmaFsch0FrameLength LatestCdmaFsch0FrameLength { get; private set; }
    }
}
