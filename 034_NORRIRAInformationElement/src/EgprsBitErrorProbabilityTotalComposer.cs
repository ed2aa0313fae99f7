/*
 * Base for producers of two separate elements, the total mean (int) and the total variance (short)
 * of the EGPRS bit error probability. CreateMean and CreateVariance each build an element with a
 * value, remember it and send it. The matching out-of-context methods send a valueless element.
 * The two streams share no state, so a subclass that stops both values must call both
 * out-of-context methods.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// The class carries one attribute for each element identity it sends.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EgprsBitErrorProbabilityTotalVariance)]
    [ComposesInformationElement(InformationElementIdentity.EgprsBitErrorProbabilityTotalMean)]
    public abstract class EgprsBitErrorProbabilityTotalComposer : Composer
    {
        private EgprsBitErrorProbabilityTotalMean latestEgprsBitErrorProbabilityTotalMean;
        private EgprsBitErrorProbabilityTotalVariance latestEgprsBitErrorProbabilityTotalVariance;

        protected EgprsBitErrorProbabilityTotalComposer() {}

        protected void CreateMeanOutOfContext(UtcTime utcTime)
        {
            // Sends only when a mean was already sent and is still in context, so a call before
            // any CreateMean does nothing.
            if (this.LatestEgprsBitErrorProbabilityTotalMean != null && this.LatestEgprsBitErrorProbabilityTotalMean.InContext)
            {
                this.LatestEgprsBitErrorProbabilityTotalMean = new EgprsBitErrorProbabilityTotalMean(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestEgprsBitErrorProbabilityTotalMean);
            }
        }

        protected void CreateMean(UtcTime utcTime, int value)
        {
            // The latest mean is replaced before sending, so
            // LatestEgprsBitErrorProbabilityTotalMean always matches the last mean sent, or is
            // null before the first.
            this.LatestEgprsBitErrorProbabilityTotalMean = new EgprsBitErrorProbabilityTotalMean(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestEgprsBitErrorProbabilityTotalMean);
        }

        protected EgprsBitErrorProbabilityTotalMean LatestEgprsBitErrorProbabilityTotalMean
        {
            get { return this.latestEgprsBitErrorProbabilityTotalMean; }
            private set { this.latestEgprsBitErrorProbabilityTotalMean = value; }
        }

        protected void CreateVarianceOutOfContext(UtcTime utcTime)
        {
            // This is the same guard as for the mean, applied to the variance alone, so one stream
            // going out of context never affects the other.
            if (this.LatestEgprsBitErrorProbabilityTotalVariance != null && this.LatestEgprsBitErrorProbabilityTotalVariance.InContext)
            {
                this.LatestEgprsBitErrorProbabilityTotalVariance = new EgprsBitErrorProbabilityTotalVariance(utcTime, ProviderInstanceIdentity);
                this.Send(this.LatestEgprsBitErrorProbabilityTotalVariance);
            }
        }

        protected void CreateVariance(UtcTime utcTime, short value)
        {
            // The variance is stored before it is sent, the same way as the mean.
            this.LatestEgprsBitErrorProbabilityTotalVariance = new EgprsBitErrorProbabilityTotalVariance(utcTime, ProviderInstanceIdentity, value);
            this.Send(this.LatestEgprsBitErrorProbabilityTotalVariance);
        }

        protected EgprsBitErrorProbabilityTotalVariance LatestEgprsBitErrorProbabilityTotalVariance
        {
            get { return this.latestEgprsBitErrorProbabilityTotalVariance; }
            private set { this.latestEgprsBitErrorProbabilityTotalVariance = value; }
        }
    }
}
