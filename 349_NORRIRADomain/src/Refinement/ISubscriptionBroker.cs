/*
 * Each Subscribe overload takes an InformationElementView and the element type TIe and returns a
 * SubscriptionToken; the overloads differ only in how the provider is named, if at all.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Provides subscription for information elements
    /// </summary>
    public interface ISubscriptionBroker
    {
        SubscriptionToken Subscribe<TIe>(InformationElementView view, ProviderCompoundIdentity providerInstanceIdentity)
            where TIe : InformationElement;

        SubscriptionToken Subscribe<TIe>(InformationElementView view)
            where TIe : InformationElement;

        /// <summary>
        /// Names the provider by its Label instead of its compound identity.
        /// </summary>
        SubscriptionToken Subscribe<TIe>(InformationElementView view, Label providerLabel)
            where TIe : InformationElement;
    }
}
