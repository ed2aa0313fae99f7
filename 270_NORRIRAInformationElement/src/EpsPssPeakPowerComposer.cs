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
    [ComposesInformationElement(InformationElementIdentity.EpsPssPeakPower)]
    public abstract class EpsPssPeakPowerComposer : Composer
    {
        /// <summary>
        /// This class represents all composers that derive from it. A composer is a information 
        /// element source that will deliver information elements on a certain format into the console or report.
        /// </summary>
        protected EpsPssPeakPowerComposer()
        {
        }

        /// <summary>
        /// Creates a new information element from the given value and sends it.
        /// </summary>
        protected void Create(UtcTime utcTime, System.Collections.Generic.IEnumerable<double?> value)
        {
            // Entries are nullable, so one peak's power can be absent while others are present.
            // Stored as the latest element before Send so that CreateOutOfContext can test it.
            // Every call sends.
            LatestEpsPssPeakPower = new EpsPssPeakPower(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsPssPeakPower);
        }
        
        /// <summary>
        /// Creates and sends an out of context information element if the latest one is in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first Create or while the latest element is out of
            // context.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsPssPeakPower))
            {
                LatestEpsPssPeakPower = new EpsPssPeakPower(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsPssPeakPower);
            }
        }
    
        /// <summary>
        /// This class represents all composers that derive from it. A composer is a information 
        /// element source that will deliver information elements on a certain format into the console or report.
        /// </summary>
        protected EpsPssPeakPower LatestEpsPssPeakPower
        {
            get { return this.latestEpsPssPeakPower; }
            private set { this.latestEpsPssPeakPower = value; }
        }

        /// <summary>
        /// Holds the last element sent, whether in or out of context. It is null until the first
        /// send.
        /// </summary>
        private EpsPssPeakPower latestEpsPssPeakPower;
    }
}
