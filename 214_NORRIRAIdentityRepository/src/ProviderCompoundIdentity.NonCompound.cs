namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Written from 159's PositionProvider, which takes a compound identity where it keeps a non-compound one (its
    /// provider instance identity, as <c>Empty</c> gives <c>Identity.Empty</c>).
    /// </summary>
    public partial class ProviderCompoundIdentity
    {
        public static implicit operator Identity(ProviderCompoundIdentity identity)
        {
            return identity == null ? Identity.Empty : identity.ProviderInstanceIdentity;
        }
    }
}
