/*
 * Exposes a ticket-to-feature map whose getter always returns null.
 */
namespace NORRIRA.Integration.Common
{
    using System.Collections.Generic;

    using NORRIRA.Domain.License;
    using NORRIRA.IdentityRepository;

    internal static class NullFeatureMapThree
    {
        internal static IDictionary<LicenseTicket, FeatureIdentity[]> ThreeFeatures
        {
            get
            {
                // This is null rather than an empty dictionary, so callers must check it before
                // any lookup or enumeration.
                return null;
            }
        }
    }
}
