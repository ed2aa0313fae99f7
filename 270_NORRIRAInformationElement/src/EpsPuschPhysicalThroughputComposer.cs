/*
 * Publishes physical throughput elements under the event identity in the attribute and keeps the
 * last one sent for the out-of-context check.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EventLteAirInterfaceEpsLtePuschPhysicalThroughput)]
    public abstract class EpsPuschPhysicalThroughputComposer : Composer
    {
        private EpsPuschPhysicalThroughput _latestEpsPuschPhysicalThroughput;

        /// <summary>
        /// No change check here: each call stores and sends a new element, even when the throughput
        /// is unchanged.
        /// </summary>
        protected void Create(UtcTime utcTime, Throughput value)
        {
            LatestEpsPuschPhysicalThroughput = new EpsPuschPhysicalThroughput(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsPuschPhysicalThroughput);
        }

          
        /// <summary>
        /// Sends a valueless element only when a throughput was sent before and the stored one is
        /// in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEpsPuschPhysicalThroughput != null && 
                LatestEpsPuschPhysicalThroughput.InContext)
            {
                LatestEpsPuschPhysicalThroughput = new EpsPuschPhysicalThroughput(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPuschPhysicalThroughput);
            }
        }

        protected EpsPuschPhysicalThroughput LatestEpsPuschPhysicalThroughput
        {
            get { return _latestEpsPuschPhysicalThroughput; }
            private set { _latestEpsPuschPhysicalThroughput = value; }
        }
    }
}
