/*
 * Base for composers that publish EpsTddNpPlusOneDistribution elements, keyed by integer with
 * double values, and keep the last one sent. Create sends on every call without comparing against
 * the latest. CreateOutOfContext sends an element without a value only when the latest one is in
 * context.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EpsTddNpPlusOneDistribution)]
    public abstract class EpsTddNpPlusOneDistributionComposer : Composer
    {
        private EpsTddNpPlusOneDistribution value;

        protected void Create(UtcTime utcTime, IDictionary<int, double> value)
        {
            // The latest element is stored before sending, so subclasses reading it see what was
            // just published.
            this.LatestEpsTddNpPlusOneDistribution = new EpsTddNpPlusOneDistribution(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsTddNpPlusOneDistribution);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestEpsTddNpPlusOneDistribution != null 
                && this.LatestEpsTddNpPlusOneDistribution.InContext)
            {
                this.LatestEpsTddNpPlusOneDistribution = new EpsTddNpPlusOneDistribution(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestEpsTddNpPlusOneDistribution);
            }
        }

        protected EpsTddNpPlusOneDistribution LatestEpsTddNpPlusOneDistribution
        {
            get { return value; }
            private set { this.value = value; }
        }
    }
}
