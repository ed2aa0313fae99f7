/*
 * Exposes two ticket-to-feature maps, primary and secondary, and both are always null.
 */
namespace NORRIRA.Integration.Common
{
    using System.Collections.Generic;

    using NORRIRA.Domain.License;
    using NORRIRA.IdentityRepository;

    internal static class NullFeatureMapPair
    {
        internal static IDictionary<LicenseTicket, FeatureIdentity[]> PrimaryFeatures
        {
            get
            {
                // Callers must check for null before any lookup or enumeration.
                return null;
            }
        }

        internal static IDictionary<LicenseTicket, FeatureIdentity[]> SecondaryFeatures
        {
            get
            {
                // Same as the primary map: null, not an empty dictionary.
                return null;
            }
        }
    }
}
