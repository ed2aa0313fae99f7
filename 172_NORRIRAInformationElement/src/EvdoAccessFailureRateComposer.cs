/*
 * Base for composers that emit EVDO access failure rate elements and remember the last one sent.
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

    [ComposesInformationElement(InformationElementIdentity.EvdoAccessFailureRate)]
    public abstract class EvdoAccessFailureRateComposer : Composer
    {
        private EvdoAccessFailureRate latestEvdoAccessFailureRate;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoAccessFailureRate != null && LatestEvdoAccessFailureRate.InContext)
            {
                LatestEvdoAccessFailureRate = new EvdoAccessFailureRate(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoAccessFailureRate);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, PercentageValue value)
        {
            // Null is checked first so Value is read only on an existing, in-context element; with
            // 5 percent in context, another 5 percent sends nothing and 6 percent sends a new
            // element.
            if (LatestEvdoAccessFailureRate == null
                || !LatestEvdoAccessFailureRate.InContext
                || LatestEvdoAccessFailureRate.Value.CompareTo(value) != 0)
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
            LatestEvdoAccessFailureRate = new EvdoAccessFailureRate(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoAccessFailureRate);
        }

        protected EvdoAccessFailureRate LatestEvdoAccessFailureRate
        {
            get
            {
                return this.latestEvdoAccessFailureRate;
            }

            private set
            {
                this.latestEvdoAccessFailureRate = value;
            }
        }
    }
}
