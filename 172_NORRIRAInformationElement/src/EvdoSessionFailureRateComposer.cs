/*
 * Base for composers that emit EVDO session failure rate elements and remember the last one sent.
 * Subclasses call CreateIfChanged with each reading, which sends a new element only when none is
 * in context or the value differs, and CreateOutOfContext, which sends an element built without a
 * value while the latest one is in context.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.EvdoSessionFailureRate)]
    public abstract class EvdoSessionFailureRateComposer : Composer
    {
        private EvdoSessionFailureRate latestEvdoSessionFailureRate;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoSessionFailureRate != null && LatestEvdoSessionFailureRate.InContext)
            {
                LatestEvdoSessionFailureRate = new EvdoSessionFailureRate(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoSessionFailureRate);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, PercentageValue value)
        {
            // Null is checked first so Value is read only on an existing, in-context element; with
            // 12 percent in context, another 12 percent sends nothing and 13 percent sends a new
            // element.
            if (LatestEvdoSessionFailureRate == null
                || !LatestEvdoSessionFailureRate.InContext
                || LatestEvdoSessionFailureRate.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        /// <summary>
        /// The latest element is stored before Send, so the next comparison sees the value just
        /// sent.
        /// </summary>
        private void Create(UtcTime utcTime, PercentageValue value)
        {
            LatestEvdoSessionFailureRate = new EvdoSessionFailureRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoSessionFailureRate);
        }

        protected EvdoSessionFailureRate LatestEvdoSessionFailureRate
        {
            get
            {
                return this.latestEvdoSessionFailureRate;
            }

            private set
            {
                this.latestEvdoSessionFailureRate = value;
            }
        }
    }
}
