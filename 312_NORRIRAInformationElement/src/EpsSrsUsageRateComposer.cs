/*
 * Publishes usage-rate percentages for derived sources and remembers each element it sends in
 * LatestEpsSrsUsageRate. Later calls compare against that element so they can skip repeats.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement((NORRIRA.IdentityRepository.InformationElementIdentity)57410u)]
    public abstract class EpsSrsUsageRateComposer : Composer
    {
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            LatestEpsSrsUsageRate = new EpsSrsUsageRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsSrsUsageRate);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends the out-of-context marker only when moving out of context; repeated calls, or
            // calls made before any Create, send nothing.
            if (LatestEpsSrsUsageRate != null && LatestEpsSrsUsageRate.InContext)
            {
                LatestEpsSrsUsageRate = new EpsSrsUsageRate(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsSrsUsageRate);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, PercentageValue value)
        {
            // Also publishes when nothing has been sent yet or when the last element was out of
            // context.
            if (LatestEpsSrsUsageRate == null || !LatestEpsSrsUsageRate.InContext ||
                LatestEpsSrsUsageRate.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected EpsSrsUsageRate LatestEpsSrsUsageRate { get; private set; }
    }
}
