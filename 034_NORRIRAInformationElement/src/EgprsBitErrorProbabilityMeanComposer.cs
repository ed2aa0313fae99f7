/*
 * Base for producers of the EGPRS bit error probability mean element. A subclass passes a
 * timestamp and a byte to Create, which builds the element, keeps it as the latest and sends it.
 * When the input stops applying, the subclass calls the out-of-context method instead, which sends
 * a valueless element.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EgprsBitErrorProbabilityMean)]
    public abstract class EgprsBitErrorProbabilityMeanComposer : Composer
    {
        private EgprsBitErrorProbabilityMean latestEgprsBitErrorProbabilityMean;

        protected EgprsBitErrorProbabilityMeanComposer() {}

        protected void Create(UtcTime utcTime, byte value)
        {
            // The new element replaces the latest one before it is sent, so the property always
            // holds the last element sent, or null before the first.
            this.LatestEgprsBitErrorProbabilityMean = new EgprsBitErrorProbabilityMean(utcTime, ProviderInstanceIdentity, value);			
            this.Send(this.LatestEgprsBitErrorProbabilityMean);
        }

        protected void CreateEgprsBitErrorProbabilityMeanOutOfContext(UtcTime utcTime)
        {
            // Sends nothing if no element was sent yet or if the latest one is already out of
            // context.
            if (this.LatestEgprsBitErrorProbabilityMean != null && this.LatestEgprsBitErrorProbabilityMean.InContext)
            {
                this.LatestEgprsBitErrorProbabilityMean = new EgprsBitErrorProbabilityMean(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestEgprsBitErrorProbabilityMean);
            }
        }

        protected EgprsBitErrorProbabilityMean LatestEgprsBitErrorProbabilityMean
        {
            get { return this.latestEgprsBitErrorProbabilityMean; }
            private set { this.latestEgprsBitErrorProbabilityMean = value; }
        }
    }
}
