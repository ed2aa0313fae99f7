
/*
 * Adds a FeatureName extension that returns null for every identity, never touching it.
 */
namespace NORRIRA.IdentityRepository
{
    public static class ProductIdentityExtensions
    {
        public static string FeatureName(this ProductIdentity identity)
        {
            return null;
        }
    }
}
