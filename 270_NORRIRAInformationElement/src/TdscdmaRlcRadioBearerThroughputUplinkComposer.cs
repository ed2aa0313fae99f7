/*
 * Base for composers of the Tdscdma RLC radio bearer uplink throughput element. Subclasses call
 * Create for each new set of per-bearer throughputs and CreateOutOfContext to send an element
 * without a value. Both helpers record the sent element as the latest one.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.TdscdmaRlcRadioBearerThroughputUplink)]
    public abstract class TdscdmaRlcRadioBearerThroughputUplinkComposer : Composer
    {
        protected TdscdmaRlcRadioBearerThroughputUplink LatestTdscdmaRlcRadioBearerThroughputUplink { get; private set; }

        protected void Create(UtcTime utcTime, IEnumerable<Throughput> value)
        {
            // Sends unconditionally, so repeated identical values are each sent.
            LatestTdscdmaRlcRadioBearerThroughputUplink = new TdscdmaRlcRadioBearerThroughputUplink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestTdscdmaRlcRadioBearerThroughputUplink);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is built if no element has been sent yet or if the latest one is not
            // InContext.
            if (LatestTdscdmaRlcRadioBearerThroughputUplink != null && LatestTdscdmaRlcRadioBearerThroughputUplink.InContext)
            {
                // Carries only the time and provider identity, with no throughput values.
                LatestTdscdmaRlcRadioBearerThroughputUplink = new TdscdmaRlcRadioBearerThroughputUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestTdscdmaRlcRadioBearerThroughputUplink);
            }
        }
    }
}
