/*
 * Post-processing container publisher that keeps its route reader's load threshold equal to its
 * dispatch threshold.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Refinement.Publisher
{
    sealed class PostProcessingContainerPublisher : ThreadDispatcherPublisher
    {
        private readonly IRouteReader reader;

        protected override int Threshold
        {
            get { return base.Threshold; }
            set
            {
                // The reader is written first, then the base, so both end up holding the same
                // value.
                reader.LoadThreshold = value;
                base.Threshold = value;
            }
        }
    }
}
