/*
 * Base for composers that emit scan indications as an on/off state: Create sends an in-context
 * element and CreateOutOfContext an out-of-context one, each only on a change of state, keeping
 * the last sent element in LatestScanIndication.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.ScanIndication)]
    public abstract class ScanIndicationComposer : Composer
    {
        private ScanIndication latestScanIndication;

        protected void Create(UtcTime utcTime)
        {
            // Sends only when nothing was sent yet or the last element is out of context, so
            // repeated calls emit a single element.
            if(!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestScanIndication))
            {
                LatestScanIndication = new ScanIndication(utcTime, ProviderInstanceIdentity, true);
                Send(LatestScanIndication);
            }
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if(Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestScanIndication))
            {
                LatestScanIndication = new ScanIndication(utcTime, ProviderInstanceIdentity, false);
                Send(LatestScanIndication);
            }
        }

        protected ScanIndication LatestScanIndication
        {
            get { return latestScanIndication; }
            private set { latestScanIndication = value; }
        }
    }
}
