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
    [ComposesInformationElement(InformationElementIdentity.EpsPssPeakPosition)]
    public abstract class EpsPssPeakPositionComposer : Composer
    {
        /// <summary>
        /// Creates a new information element from the given value and sends it.
        /// </summary>
        protected void Create(UtcTime utcTime, System.Collections.Generic.IEnumerable<int> value)
        {
            // Stored as the latest element before Send so that CreateOutOfContext can test it.
            // Every call sends, even when the positions repeat. There is one position per peak, in
            // samples.
            LatestEpsPssPeakPosition = new EpsPssPeakPosition(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsPssPeakPosition);
        }
        
        /// <summary>
        /// Creates and sends an out of context information element if the latest one is in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first Create or while the latest element is already out
            // of context.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsPssPeakPosition))
            {
                LatestEpsPssPeakPosition = new EpsPssPeakPosition(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsPssPeakPosition);
            }
        }
    
        /// <summary>
        /// This class represents all composers that derive from it. A composer is a information 
        /// element source that will deliver information elements on a certain format into the console or report.
        /// </summary>
        protected EpsPssPeakPosition LatestEpsPssPeakPosition
        {
            get { return this.latestEpsPssPeakPosition; }
            private set { this.latestEpsPssPeakPosition = value; }
        }

        private EpsPssPeakPosition latestEpsPssPeakPosition;
    }
}
