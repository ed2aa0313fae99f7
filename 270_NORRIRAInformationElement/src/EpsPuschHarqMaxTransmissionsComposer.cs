/*
 * Creates and sends PUSCH HARQ maximum transmission elements and keeps the last one in
 * LatestEpsPuschHarqMaxTransmissions. Create sends a timestamped int. CreateOutOfContext sends a
 * valueless element only when InformationElement.IsNotNullAndInContext accepts the stored element,
 * so a call made before any Create sends nothing.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsPuschHarqMaxTransmissions)]
    public abstract class EpsPuschHarqMaxTransmissionsComposer : Composer
    {
        private EpsPuschHarqMaxTransmissions latestEpsPuschHarqMaxTransmissions;

        protected void Create(UtcTime utcTime, int value)
        {
            LatestEpsPuschHarqMaxTransmissions = new EpsPuschHarqMaxTransmissions(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPuschHarqMaxTransmissions);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPuschHarqMaxTransmissions))
            {
                // The stored element is replaced before Send, so derived code that reads the
                // property afterwards sees this out-of-context element.
                LatestEpsPuschHarqMaxTransmissions = new EpsPuschHarqMaxTransmissions(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPuschHarqMaxTransmissions);
            }
        }

        protected EpsPuschHarqMaxTransmissions LatestEpsPuschHarqMaxTransmissions
        {
            get { return latestEpsPuschHarqMaxTransmissions; }
            private set { latestEpsPuschHarqMaxTransmissions = value; }
        }
    }
}
