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
    [ComposesInformationElement(InformationElementIdentity.EpsPuschAlpha)]
    public abstract class EpsPuschAlphaComposer : Composer
    {
        /// <summary>
        /// This class represents all composers that derive from it. A composer is a information 
        /// element source that will deliver information elements on a certain format into the console or report.
        /// </summary>
        protected EpsPuschAlphaComposer()
        {
        }

        /// <summary>
        /// Creates and sends a new information element if none is in context or the value has changed.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, double value)
        {
            // The short-circuit keeps Value from being read on a null or out-of-context latest
            // element. The comparison is exact, so 0.7 against 0.7000001 counts as a change.
            // double.CompareTo treats two NaN values as equal, so a repeated NaN is not resent.
            if (!Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPuschAlpha) || LatestEpsPuschAlpha.Value.CompareTo(value) != 0)
            {
                // The latest element is replaced before Send, so the next call compares against
                // this value.
                LatestEpsPuschAlpha = new EpsPuschAlpha(utcTime, ProviderInstanceIdentity, value);
                Send(LatestEpsPuschAlpha);
            }
        }
        
        /// <summary>
        /// Creates and sends an out of context information element if the latest one is in context.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before the first element or while the latest one is out of context.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsPuschAlpha))
            {
                LatestEpsPuschAlpha = new EpsPuschAlpha(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsPuschAlpha);
            }
        }
    
        /// <summary>
        /// This class represents all composers that derive from it. A composer is a information 
        /// element source that will deliver information elements on a certain format into the console or report.
        /// </summary>
        protected EpsPuschAlpha LatestEpsPuschAlpha
        {
            get { return this.latestEpsPuschAlpha; }
            private set { this.latestEpsPuschAlpha = value; }
        }

        private EpsPuschAlpha latestEpsPuschAlpha;
    }
}
