/*
 * Composes the monitored-neighbour CPICH Ec/No element. Create builds and sends a new element on
 * every call, with no check for repeated lists. CreateOutOfContext sends an element without a
 * value, and only when the last one stored was in context. LatestWcdmaMonitoredNeighborCpichEcNo
 * holds the element sent last and is shared by both methods.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaMonitoredNeighborCpichEcNo)]
    public abstract class WcdmaMonitoredNeighborCpichEcNoComposer : Composer
    {
        protected WcdmaMonitoredNeighborCpichEcNoComposer()
        {
        }

        protected void Create(UtcTime utcTime, System.Collections.Generic.IEnumerable<EcNo> value)
        {
            LatestWcdmaMonitoredNeighborCpichEcNo =
                new WcdmaMonitoredNeighborCpichEcNo(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaMonitoredNeighborCpichEcNo);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaMonitoredNeighborCpichEcNo))
            {
                // The value-less constructor is used here. Storing its result lets the guard skip
                // later calls if the new element is not in context.
                LatestWcdmaMonitoredNeighborCpichEcNo = new WcdmaMonitoredNeighborCpichEcNo(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaMonitoredNeighborCpichEcNo);
            }
        }

        protected WcdmaMonitoredNeighborCpichEcNo LatestWcdmaMonitoredNeighborCpichEcNo
        {
            get;
            private set;
        }
    }
}
