/*
 * Base for composers of the Tdscdma RLC total downlink throughput element. Create sends each new
 * single Throughput, and CreateOutOfContext sends an element without a value. Each helper stores
 * its element as the latest one, which CreateOutOfContext then checks.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaRlcTotalThroughputDownlink)]
    public abstract class TdscdmaRlcTotalThroughputDownlinkComposer : Composer
    {
        protected TdscdmaRlcTotalThroughputDownlink LatestTdscdmaRlcTotalThroughputDownlink { get; private set; }

        protected void Create(UtcTime utcTime, Throughput value)
        {
            // Sent on every call, with no comparison against the previous value.
            LatestTdscdmaRlcTotalThroughputDownlink = new TdscdmaRlcTotalThroughputDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaRlcTotalThroughputDownlink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing has been sent or when the latest element is not InContext.
            if (LatestTdscdmaRlcTotalThroughputDownlink != null && LatestTdscdmaRlcTotalThroughputDownlink.InContext)
            {
                // Built from the time and provider identity alone, with no Throughput.
                LatestTdscdmaRlcTotalThroughputDownlink = new TdscdmaRlcTotalThroughputDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaRlcTotalThroughputDownlink);
            }
        }
    }
}
