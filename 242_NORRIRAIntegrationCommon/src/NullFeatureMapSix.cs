/*
 * Exposes a ticket-to-feature map that is always null.
 */
namespace NORRIRA.Integration.Common
{
    using System.Collections.Generic;

    using NORRIRA.Domain.License;
    using NORRIRA.IdentityRepository;

    internal static class NullFeatureMapSix
    {
        internal static IDictionary<LicenseTicket, FeatureIdentity[]> SixFeatures
        {
            get
            {
                // This is null rather than an empty dictionary, so callers must check it before
                // lookup or enumeration.
                return null;
            }
        }
    }
}
