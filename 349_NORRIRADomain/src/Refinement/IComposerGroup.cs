using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Groups composers that share Activate, Deactivate and the generation used for epoch
    /// boundaries.
    /// </summary>
    public interface IComposerGroup
    {
        void Activate(ProviderCompoundIdentity providerInstanceIdentity);

        void Deactivate();

        void Compose(ComposerGroupContainer itemContainer);

        /// <summary>
        /// The composer group generation, used for 'Epoch Boundary', i.e. composers are reactivated when
        /// an event of the same generation is encountered. Allows for grouped events to be handled
        /// as a group.
        /// </summary>
        int Generation { get; }
    }
}
