/*
 * Base for producers of the EGPRS bit error probability variance element. A subclass passes a
 * timestamp and a byte to Create, which builds the element, keeps it as the latest and sends it.
 * When the input stops applying, the subclass calls the out-of-context method, which sends a
 * valueless element.
 */
using System.Diagnostics.Contracts;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EgprsBitErrorProbabilityVariance)]
    public abstract class EgprsBitErrorProbabilityVarianceComposer : Composer
    {
        private EgprsBitErrorProbabilityVariance latestEgprsBitErrorProbabilityVariance;

        protected EgprsBitErrorProbabilityVarianceComposer() {}

        protected void Create(UtcTime utcTime, byte value)
        {
            // The latest element is replaced before sending, so the property always holds the last
            // element sent, or null before the first.
            this.LatestEgprsBitErrorProbabilityVariance = new EgprsBitErrorProbabilityVariance(utcTime, ProviderInstanceIdentity, value);
			this.Send(this.LatestEgprsBitErrorProbabilityVariance);
        }

        protected void CreateEgprsBitErrorProbabilityVarianceOutOfContext(UtcTime utcTime)
        {
            // Sends nothing before the first Create or when the latest element is already out of
            // context.
            if (this.LatestEgprsBitErrorProbabilityVariance != null && this.LatestEgprsBitErrorProbabilityVariance.InContext)
			{
				this.LatestEgprsBitErrorProbabilityVariance = new EgprsBitErrorProbabilityVariance(utcTime, ProviderInstanceIdentity);
				this.Send(this.LatestEgprsBitErrorProbabilityVariance);
			}
        }

        protected EgprsBitErrorProbabilityVariance LatestEgprsBitErrorProbabilityVariance
        {
            get { return this.latestEgprsBitErrorProbabilityVariance; }
            private set { this.latestEgprsBitErrorProbabilityVariance = value; }
        }
    }
}
