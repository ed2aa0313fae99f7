/*
 * Builds EVDO reverse rate average elements from a throughput value, sends each through the base
 * Send, and keeps the last one sent. Create always sends. CreateOutOfContext sends an element with
 * no value only when a previous element exists and reports InContext, so a call before the first
 * Create sends nothing.
 */
using NORRIRA.Business;

namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EvdoReverseRateAverage)]
    public abstract class EvdoReverseRateAverageComposer : Composer
    {
        private EvdoReverseRateAverage latestEvdoReverseRateAverage;

        protected void Create(UtcTime utcTime, Throughput value)
        {
            LatestEvdoReverseRateAverage = new EvdoReverseRateAverage(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoReverseRateAverage);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The null test comes first, so InContext is never read on a missing element.
            if (LatestEvdoReverseRateAverage != null && LatestEvdoReverseRateAverage.InContext)
            {
                LatestEvdoReverseRateAverage = new EvdoReverseRateAverage(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoReverseRateAverage);
            }
        }

        protected EvdoReverseRateAverage LatestEvdoReverseRateAverage
        {
            get 
            {
                return latestEvdoReverseRateAverage;
            }

            private set
            {
                latestEvdoReverseRateAverage = value;
            }
        }
    }
}
