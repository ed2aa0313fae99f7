using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.DataReduction
{
    /// <summary>
    /// Each factory takes producer identities as params, so callers may pass none, one or an array.
    /// Post-reduction and transformation filters are also keyed by the view's model identity.
    /// </summary>
    public interface IDataReductionManager
    {
        /// <summary>
        /// Populates a provider with all reduction filters given identities,
        /// all the filters are registered
        /// </summary>
        IReductionProvider CreateReductionFilters(params ProducerIdentity[] identities);

        /// <summary>
        /// modelIdentity identifies the view
        /// </summary>
        IPostReductionProvider CreatePostReductionFilters(Identity modelIdentity,
                                                          params ProducerIdentity[] identities);

        /// <summary>
        /// modelIdentity identifies the view
        /// </summary>
        ITransformationProvider CreateTransformationFilters(Identity modelIdentity,
                                                            params ProducerIdentity[] identities);
    }
}
