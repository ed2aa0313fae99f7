/*
 * Base for composers of the Tdscdma RLC total uplink throughput element. Create sends each new
 * single Throughput, and CreateOutOfContext sends an element without a value. Both store their
 * element as the latest one, which CreateOutOfContext checks.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaRlcTotalThroughputUplink)]
    public abstract class TdscdmaRlcTotalThroughputUplinkComposer : Composer
    {
        protected TdscdmaRlcTotalThroughputUplink LatestTdscdmaRlcTotalThroughputUplink { get; private set; }

        protected void Create(UtcTime utcTime, Throughput value)
        {
            // Sent on every call, without comparing it to the previous value.
            LatestTdscdmaRlcTotalThroughputUplink = new TdscdmaRlcTotalThroughputUplink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaRlcTotalThroughputUplink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent if no element exists yet or if the latest one is not InContext.
            if (LatestTdscdmaRlcTotalThroughputUplink != null && LatestTdscdmaRlcTotalThroughputUplink.InContext)
            {
                // Built with no Throughput, from only the time and the provider identity.
                LatestTdscdmaRlcTotalThroughputUplink = new TdscdmaRlcTotalThroughputUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaRlcTotalThroughputUplink);
            }
        }
    }
}
