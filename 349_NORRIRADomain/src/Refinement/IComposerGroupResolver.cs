using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    public interface IComposerGroupResolver
    {
        /// <summary>
        /// Initializes the resolver, this call is ensured to have the 'handler'
        /// set prior to its invocation.
        /// </summary>
        void Initialize();

        /// <summary>
        /// Builds an aggregator for one view's model identity and the given producers.
        /// </summary>
        IComposerGroupAggregator GetComposers(Identity modelIdentity,
                                              params ProducerIdentity[] identities);
    }
}
