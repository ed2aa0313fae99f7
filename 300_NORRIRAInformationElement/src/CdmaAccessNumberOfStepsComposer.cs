/*
 * Tracks CdmaAccessNumberOfSteps for a derived composer. CreateIfChanged sends a valued element
 * only when the value is new or changed. CreateOutOfContext sends a valueless element once an
 * in-context value exists. The cached element, set through the private setter only, is what both
 * methods inspect.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.CdmaAccessNumberOfSteps)]
    public abstract class CdmaAccessNumberOfStepsComposer : Composer
    {
        /// <summary>
        /// Holds the encapsulated instances of <see cref="CdmaAccessNumberOfSteps"/>.
        /// </summary>
        private CdmaAccessNumberOfSteps latestCdmaAccessNumberOfSteps;

        /// <summary>
        /// The new element becomes the cached one before Send, which keeps later comparisons in
        /// step with what was emitted.
        /// </summary>
        private void Create(UtcTime utcTime, byte value)
        {
            LatestCdmaAccessNumberOfSteps = new CdmaAccessNumberOfSteps(utcTime, ProviderInstanceIdentity, value);
            Send(LatestCdmaAccessNumberOfSteps);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The null check comes first, so InContext is never read from a missing element.
            if ((LatestCdmaAccessNumberOfSteps != null) && LatestCdmaAccessNumberOfSteps.InContext)
            {
                LatestCdmaAccessNumberOfSteps = new CdmaAccessNumberOfSteps(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaAccessNumberOfSteps);
            }
        }

        /// <summary>
        /// Gets the latest information element <see cref="LatestCdmaAccessNumberOfSteps"/>.
        /// </summary>
        protected CdmaAccessNumberOfSteps LatestCdmaAccessNumberOfSteps
        {
            get { return latestCdmaAccessNumberOfSteps; }
            private set { latestCdmaAccessNumberOfSteps = value; }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // The outer test picks between comparing values and sending without a comparison. For
            // example, a cached in-context 2 and a new 2 send nothing, while a cached element that
            // is out of context is replaced even by an equal value.
            if ((LatestCdmaAccessNumberOfSteps != null) && LatestCdmaAccessNumberOfSteps.InContext)
            {
                if (LatestCdmaAccessNumberOfSteps.Value.CompareTo(value) != 0)
                {
                    Create(utcTime, value);
                }
            }
            else
            {
                Create(utcTime, value);
            }
        }
    }
}
