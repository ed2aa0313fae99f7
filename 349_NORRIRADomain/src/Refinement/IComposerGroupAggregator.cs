/*
 * Activate takes a provider instance identity and a ComposerGroupContainer callback; Compose
 * accepts containers; Deactivate pairs with Activate.
 */
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Aggregates composer groups
    /// </summary>
    public interface IComposerGroupAggregator
    {
        void Activate(ProviderCompoundIdentity providerInstanceIdentity, System.Action<ComposerGroupContainer> responseHandler);

        void Deactivate();

        void Compose(ComposerGroupContainer itemContainer);
    }
}
