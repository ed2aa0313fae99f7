/*
 * Base for composers of the Tdscdma RLC radio bearer downlink throughput element. Subclasses call
 * Create for each new set of per-bearer throughputs and CreateOutOfContext to send an element
 * without a value. Both helpers store what they send as the latest element.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaRlcRadioBearerThroughputDownlink)]
    public abstract class TdscdmaRlcRadioBearerThroughputDownlinkComposer : Composer
    {
        protected TdscdmaRlcRadioBearerThroughputDownlink LatestTdscdmaRlcRadioBearerThroughputDownlink { get; private set; }

        protected void Create(UtcTime utcTime, IEnumerable<Throughput> value)
        {
            // Sends on every call without comparing against the latest value, unlike the timeslot
            // composer's CreateIfChanged.
            LatestTdscdmaRlcRadioBearerThroughputDownlink = new TdscdmaRlcRadioBearerThroughputDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaRlcRadioBearerThroughputDownlink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing has been sent yet or when the latest element is not InContext.
            if (LatestTdscdmaRlcRadioBearerThroughputDownlink != null && LatestTdscdmaRlcRadioBearerThroughputDownlink.InContext)
            {
                // Built from only the time and the provider identity, with no throughput values.
                LatestTdscdmaRlcRadioBearerThroughputDownlink = new TdscdmaRlcRadioBearerThroughputDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaRlcRadioBearerThroughputDownlink);
            }
        }
    }
}
