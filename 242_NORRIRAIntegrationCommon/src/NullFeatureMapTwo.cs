/*
 * Exposes a ticket-to-feature map that is always null.
 */
using System.Collections.Generic;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Integration.Common
{
    internal static class NullFeatureMapTwo
    {
        internal static IDictionary<LicenseTicket, FeatureIdentity[]> TwoFeatures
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
