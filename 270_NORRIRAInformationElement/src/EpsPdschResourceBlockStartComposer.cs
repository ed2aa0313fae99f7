/*
 * Creates and sends PDSCH resource block start elements and remembers the last one sent. Create
 * wraps a timestamped byte. CreateOutOfContext sends a valueless element only when
 * InformationElement.IsNotNullAndInContext accepts the stored element. Both methods replace
 * LatestEpsPdschResourceBlockStart before they call Send.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsPdschResourceBlockStart)]
    public abstract class EpsPdschResourceBlockStartComposer : Composer
    {
        private EpsPdschResourceBlockStart latestEpsPdschResourceBlockStart;

        protected void Create(UtcTime utcTime, byte value)
        {
            LatestEpsPdschResourceBlockStart = new EpsPdschResourceBlockStart(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPdschResourceBlockStart);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // A null stored element, as before the first Create, leads to no send.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPdschResourceBlockStart))
            {
                LatestEpsPdschResourceBlockStart = new EpsPdschResourceBlockStart(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPdschResourceBlockStart);
            }
        }

        protected EpsPdschResourceBlockStart LatestEpsPdschResourceBlockStart
        {
            get { return latestEpsPdschResourceBlockStart; }
            private set { latestEpsPdschResourceBlockStart = value; }
        }
    }
}
