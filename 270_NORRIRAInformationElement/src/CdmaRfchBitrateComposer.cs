/*
 * Base for composers that emit CdmaRfchBitrate elements and remember the last one sent. Create
 * sends every value, even an unchanged one. CreateOutOfContext sends an out-of-context element
 * only after an in-context one.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaRfchBitrate)]
    public abstract class CdmaRfchBitrateComposer : Composer
    {
        protected void Create(UtcTime utcTime, Throughput value)
        {
            LatestCdmaRfchBitrate = new CdmaRfchBitrate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaRfchBitrate);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing has been sent yet, so there is no context to leave.
            if(LatestCdmaRfchBitrate == null)
            {
                return;
            }

            // An element that is already out of context is not sent again.
            if(LatestCdmaRfchBitrate.InContext)
            {
                LatestCdmaRfchBitrate = new CdmaRfchBitrate(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaRfchBitrate);
            }
        }

        protected CdmaRfchBitrate LatestCdmaRfchBitrate { get; private set; }
    }
}
