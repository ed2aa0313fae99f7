using NORRIRA.IdentityRepository;

namespace NORRIRA.Components
{
    /// <summary>
    /// Written from PositionProvider, its caller: a compound provider identity's non-compound part, the provider
    /// instance identity.
    /// </summary>
    internal static class ProviderIdentityExtensions
    {
        internal static Identity NonCompoundProviderIdentity(this ProviderCompoundIdentity identity)
        {
            return identity;
        }
    }
}
