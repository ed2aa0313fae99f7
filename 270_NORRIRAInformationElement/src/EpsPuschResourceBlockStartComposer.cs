/*
 * Creates and sends PUSCH resource block start elements and remembers the last one sent. Create
 * wraps a timestamped byte. CreateOutOfContext sends a valueless element only when
 * InformationElement.IsNotNullAndInContext accepts the stored element. Both methods overwrite
 * LatestEpsPuschResourceBlockStart before they call Send.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EpsPuschResourceBlockStart)]
    public abstract class EpsPuschResourceBlockStartComposer : Composer
    {
        private EpsPuschResourceBlockStart latestEpsPuschResourceBlockStart;

        protected void Create(UtcTime utcTime, byte value)
        {
            LatestEpsPuschResourceBlockStart = new EpsPuschResourceBlockStart(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPuschResourceBlockStart);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // No Create call yet means a null stored element, so no out-of-context element is
            // sent.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPuschResourceBlockStart))
            {
                LatestEpsPuschResourceBlockStart = new EpsPuschResourceBlockStart(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPuschResourceBlockStart);
            }
        }

        protected EpsPuschResourceBlockStart LatestEpsPuschResourceBlockStart
        {
            get { return latestEpsPuschResourceBlockStart; }
            private set { latestEpsPuschResourceBlockStart = value; }
        }
    }
}
