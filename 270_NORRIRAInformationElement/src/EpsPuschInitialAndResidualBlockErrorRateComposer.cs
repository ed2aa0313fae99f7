using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// This class represents all composers that derive from it. A composer is a information 
    /// element source that will deliver information elements on a certain format into the console or report.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsPuschInitialBlockErrorRate)]
    [ComposesInformationElement(InformationElementIdentity.EpsPuschResidualBlockErrorRate)]
    public abstract class EpsPuschInitialAndResidualBlockErrorRateComposer : Composer
    {
        /// <summary>
        /// Creates a new initial block error rate information element from the given value and sends it.
        /// </summary>
        protected void CreateEpsPuschInitialBlockErrorRate(UtcTime utcTime, Refinement.Utility.PercentageValue value)
        {
            // Stored as the latest element before Send so that the out-of-context method can test
            // it. Every call sends, even for a repeated value.
            LatestEpsPuschInitialBlockErrorRate = new EpsPuschInitialBlockErrorRate(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsPuschInitialBlockErrorRate);
        }
        
        /// <summary>
        /// Creates and sends an out of context initial block error rate information element if the latest one is in context.
        /// </summary>
        protected void CreateEpsPuschInitialBlockErrorRateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first initial rate or while the latest one is out of
            // context. Only the initial slot is checked here; the residual rate keeps its own
            // state.
            if (this.LatestEpsPuschInitialBlockErrorRate != null && this.LatestEpsPuschInitialBlockErrorRate.InContext)
            {
                LatestEpsPuschInitialBlockErrorRate = new EpsPuschInitialBlockErrorRate(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsPuschInitialBlockErrorRate);
            }
        }
    
        /// <summary>
        /// This class represents all composers that derive from it. A composer is a information 
        /// element source that will deliver information elements on a certain format into the console or report.
        /// </summary>
        protected EpsPuschInitialBlockErrorRate LatestEpsPuschInitialBlockErrorRate
        {
            // Holds the last initial element sent. It is null until the first one.
            get { return this.latestEpsPuschInitialBlockErrorRate; }
            private set { this.latestEpsPuschInitialBlockErrorRate = value; }
        }

        private EpsPuschInitialBlockErrorRate latestEpsPuschInitialBlockErrorRate;
        
        /// <summary>
        /// Creates a new residual block error rate information element from the given value and sends it.
        /// </summary>
        protected void CreateEpsPuschResidualBlockErrorRate(UtcTime utcTime, Refinement.Utility.PercentageValue value)
        {
            // Follows the same pattern as the initial rate but uses its own latest slot, so the
            // two rates go in and out of context independently.
            LatestEpsPuschResidualBlockErrorRate = new EpsPuschResidualBlockErrorRate(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsPuschResidualBlockErrorRate);
        }
        
        /// <summary>
        /// Creates and sends an out of context residual block error rate information element if the latest one is in context.
        /// </summary>
        protected void CreateEpsPuschResidualBlockErrorRateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first residual rate or while the latest one is out of
            // context.
            if (this.LatestEpsPuschResidualBlockErrorRate != null && this.LatestEpsPuschResidualBlockErrorRate.InContext)
            {
                LatestEpsPuschResidualBlockErrorRate = new EpsPuschResidualBlockErrorRate(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsPuschResidualBlockErrorRate);
            }
        }
    
        /// <summary>
        /// This class represents all composers that derive from it. A composer is a information 
        /// element source that will deliver information elements on a certain format into the console or report.
        /// </summary>
        protected EpsPuschResidualBlockErrorRate LatestEpsPuschResidualBlockErrorRate
        {
            // Holds the last residual element sent. It is null until the first one.
            get { return this.latestEpsPuschResidualBlockErrorRate; }
            private set { this.latestEpsPuschResidualBlockErrorRate = value; }
        }

        private EpsPuschResidualBlockErrorRate latestEpsPuschResidualBlockErrorRate;
    }
}
