/*
 * Composes the monitored-neighbour CPICH RSCP element. Create builds and sends a new element on
 * every call, even when the list is unchanged. CreateOutOfContext sends an element without a value
 * only when the last one stored was in context. LatestWcdmaMonitoredNeighborCpichRscp holds the
 * element sent last and is the state both methods share.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.WcdmaMonitoredNeighborCpichRscp)]
    public abstract class WcdmaMonitoredNeighborCpichRscpComposer : Composer
    {
        protected WcdmaMonitoredNeighborCpichRscpComposer()
        {
        }

        protected void Create(UtcTime utcTime, System.Collections.Generic.IEnumerable<ReceivedSignalCodePower> value)
        {
            LatestWcdmaMonitoredNeighborCpichRscp =
                new WcdmaMonitoredNeighborCpichRscp(utcTime, ProviderInstanceIdentity, value);
            Send(LatestWcdmaMonitoredNeighborCpichRscp);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestWcdmaMonitoredNeighborCpichRscp))
            {
                // The value-less constructor is used here. Storing its result lets the guard above
                // skip repeated calls if the new element is not in context.
                LatestWcdmaMonitoredNeighborCpichRscp = new WcdmaMonitoredNeighborCpichRscp(utcTime, ProviderInstanceIdentity);
                Send(LatestWcdmaMonitoredNeighborCpichRscp);
            }
        }

        protected WcdmaMonitoredNeighborCpichRscp LatestWcdmaMonitoredNeighborCpichRscp
        {
            get;
            private set;
        }
    }
}
